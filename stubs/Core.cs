// Stand-in for the screen runtime's core types (the host program's), which can't be had here:
// only the members that the hook classes, the example and the tests call.
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Norvano.VW.RT.Web.Controls;

namespace Norvano.VW.RT.Web.Core
{
	public interface IILBO
	{
		IControl GetControl(string sControlID);
		string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
		void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
		long GetDataItemInstances(string sLinkID, string sDataItemName);
		IGlobalVariable GetVariable(string sVariable);
		bool PreProcess1();
		bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
		void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
	}

	public interface IContext
	{
		void SetContextValue(string sContextName, object sContextValue);
		object GetContextValue(string sContextName);
	}

	public interface ISessionManager
	{
		IMessage GetMessageObject();
	}

	public interface IMessage
	{
		void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity);
	}

	public interface IScreenObjectLauncher { }

	public interface IDataBroker { }

	/// <summary>The session's message list: each AddMessage call's five values, in order.</summary>
	public class Message : IMessage
	{
		public readonly List<string[]> Messages = new List<string[]>();

		public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity)
		{
			Messages.Add(new[] { sErrNumber, sErrMessage, sMethod, sDetail, sSeverity });
		}
	}

	/// <summary>The session manager kept under a session's "SessionManager" entry.</summary>
	public class SessionManager : ISessionManager
	{
		public readonly Message Message = new Message();

		/// <summary>
		/// Does the runtime's part for a user's request: sets HttpContext.Current to a context with
		/// an in-process session whose "SessionManager" entry is a new session manager.
		/// </summary>
		public static SessionManager StartSession()
		{
			HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
			SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("session", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
			SessionManager manager = new SessionManager();
			context.Session["SessionManager"] = manager;
			HttpContext.Current = context;
			return manager;
		}

		public IMessage GetMessageObject()
		{
			return Message;
		}
	}
}
