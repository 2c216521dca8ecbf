// Stand-in for the screen runtime's callout interface, which can't be had here: only the hooks
// that the example and the tests call, with the signatures the hook classes have.
using System;
using System.Collections;
using Norvano.VW.RT.Web.Core;

namespace Plf.Norvano.WebCallout.Interface
{
	public interface IIlboCallOut
	{
		bool Constructor_Start(ref Hashtable htContextItems);
		bool Constructor_After_AddViewInfo(ref Hashtable htContextItems);
		bool Constructor_After_InitializeControls(ref Hashtable htContextItems);
		bool Constructor_End(ref Hashtable htContextItems);
		void AddViewInfo_Start(ref Hashtable htContextItems);
		void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext);
		void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext);
		void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx);
		void InitializeControls_Start(ref Hashtable htContextItems);
		void InitializeControls_End(ref Hashtable htContextItems);
		void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx);
		bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems);
		bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
		bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker);
		bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
		bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult);
		bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex);
		bool ExecuteService_Start(ref string sServiceName);
		bool ExecuteService_End(ref string sServiceName);
		bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex);
		object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems);
		object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems);
		object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex);
	}
}
