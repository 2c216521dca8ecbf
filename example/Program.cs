// Does the screen runtime's part for one hook class: creates it by name, opens a screen, carries
// out one task, and records an error in the session's message list.
using System;
using System.Collections;
using System.Xml;
using Norvano.VW.RT.Web.Core;
using Plf.Norvano.WebCallout.Interface;

namespace Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			// Exactly three arguments are needed: the hook class name, then an error number and
			// error text that are used only in the FillMessageObject call near the end.
			if (args.Length != 3)
			{
				Console.Error.WriteLine("usage: Example.exe CLASS ERRNUMBER ERRTEXT");
				return 1;
			}
			// The name is prefixed with the namespace and looked up in the assembly that holds
			// comselvwinprcoment, so "comvwinvprcommod" becomes "comvwinvprcom_.comvwinvprcommod".
			// Without throwOnError, GetType gives null for an unknown name, which the next check
			// reports.
			Type type = typeof(comvwinvprcom_.comselvwinprcoment).Assembly.GetType("comvwinvprcom_." + args[0]);
			if (type == null)
			{
				Console.Error.WriteLine("unknown hook class: " + args[0]);
				return 1;
			}
			// The session is started before any hook is called, and its Message list is what the
			// loop at the end prints.
			SessionManager manager = SessionManager.StartSession();
			// One instance serves all three interfaces, so a class that lacks any of them fails
			// with InvalidCastException at these casts.
			object hook = Activator.CreateInstance(type);
			IIlboCallOut callOut = (IIlboCallOut)hook;
			IILBO ilbo = (IILBO)hook;
			IContext context = (IContext)hook;

			// The same table is passed by ref to every hook in turn, so whatever one hook stores
			// or replaces is seen by the later ones.
			Hashtable items = new Hashtable();
			ISessionManager sessionManager = manager;
			IMessage message = manager.GetMessageObject();
			// The launcher and data broker are passed as null, so each PerformTask hook gets them
			// as null.
			IScreenObjectLauncher launcher = null;
			IDataBroker broker = null;
			string url;
			string service = "service";
			bool serviceResult = true;

			// Boolean hooks print their result; void hooks print "done" once they return.
			Print("Constructor_Start", callOut.Constructor_Start(ref items));
			callOut.AddViewInfo_Start(ref items);
			Print("AddViewInfo_Start", "done");
			callOut.AddViewInfo_After_Context(ref items, ref sessionManager, ref context);
			Print("AddViewInfo_After_Context", "done");
			callOut.AddViewInfo_End(ref items, ref sessionManager, ref context);
			Print("AddViewInfo_End", "done");
			Print("Constructor_After_AddViewInfo", callOut.Constructor_After_AddViewInfo(ref items));
			callOut.InitializeControls_Start(ref items);
			Print("InitializeControls_Start", "done");
			callOut.InitializeControls_End(ref items);
			Print("InitializeControls_End", "done");
			Print("Constructor_After_InitializeControls", callOut.Constructor_After_InitializeControls(ref items));
			Print("Constructor_End", callOut.Constructor_End(ref items));

			Print("GetDataItemInstances", ilbo.GetDataItemInstances("link", "item"));
			// The quotes make an empty string visible in the output.
			Print("GetDataItem", "\"" + ilbo.GetDataItem("link", "item", 1) + "\"");
			ilbo.SetDataItem("link", "item", 1, "value");
			Print("SetDataItem", "done");
			// A null control is printed as "null", because Print would otherwise show nothing
			// after the colon.
			Print("GetControl", ilbo.GetControl("control") ?? (object)"null");

			Print("PreProcess1", ilbo.PreProcess1());
			// sTargetURL is an out parameter, so every PerformTask hook must assign it, and Print
			// appends whatever it set.
			Print("PerformTask_Start", callOut.PerformTask_Start("control", "event", "", out url, ref items), url);
			Print("PerformTask_After_Context", callOut.PerformTask_After_Context("control", "event", "", out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker), url);
			Print("PerformTask_Before_ExecuteService", callOut.PerformTask_Before_ExecuteService("control", "event", "", out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker), url);
			Print("ExecuteService_Start", callOut.ExecuteService_Start(ref service));
			Print("ExecuteService_End", callOut.ExecuteService_End(ref service));
			Print("PerformTask_After_ExecuteService", callOut.PerformTask_After_ExecuteService("control", "event", "", out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker, ref serviceResult), url);
			Print("PerformTask_End", callOut.PerformTask_End("control", "event", "", out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker, ref serviceResult), url);
			Print("PerformTask", ilbo.PerformTask("control", "event", "", out url), url);

			XmlDocument screen = new XmlDocument();
			screen.LoadXml("<screen><tab name=\"main\"/></screen>");
			// The tab name "main" matches the name attribute of the only tab in the document
			// loaded above.
			ilbo.UpdateScreenData("main", screen.DocumentElement);
			Print("UpdateScreenData", "done");
			context.SetContextValue("name", "value");
			Print("SetContextValue", "done");
			Print("GetContextValue", context.GetContextValue("name"));

			// FillMessageObject is not on any of the three interfaces, so it is found and called
			// by reflection, with a label such as "comvwinvprcommod : Example()" followed by the
			// error number and text.
			type.GetMethod("FillMessageObject").Invoke(hook, new object[] { args[0] + " : Example()", args[1], args[2] });
			foreach (string[] values in manager.Message.Messages)
			{
				// Each message is a string array; the tests show its order as number, text, method
				// label, an empty string and "5".
				Console.WriteLine("message: \"" + string.Join("\", \"", values) + "\"");
			}
			return 0;
		}

		/// <summary>
		/// A null targetUrl adds nothing, while an empty one still prints as (sTargetURL "").
		/// </summary>
		static void Print(string hook, object result, string targetUrl = null)
		{
			Console.WriteLine(hook + ": " + result + (targetUrl == null ? "" : " (sTargetURL \"" + targetUrl + "\")"));
		}
	}
}
