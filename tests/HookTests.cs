/*
 * Runs every hook class named in Classes through the calls a screen makes and checks that each
 * call passes straight through. Constructor, task and service hooks must return true and leave the
 * target URL empty. The data and control lookups must give empty or null answers, and context
 * lookups must give true or null. Each test reads the message list of the session manager held in
 * the field; only FillMessageObject may add to that list. It adds nothing, and throws nothing,
 * when the current HTTP context, its SessionManager entry or that entry's type is not what it
 * needs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using Norvano.VW.RT.Web.Core;
using Plf.Norvano.WebCallout.Interface;
using Xunit;

namespace comvwinvprcom_.Tests
{
	// Each hook class is created by name and called through the runtime's interfaces, with a
	// user's session set up as the runtime does.
	public class HookTests
	{
		/// <summary>
		/// Each row holds one class name, so a name added here runs every theory below against that
		/// class.
		/// </summary>
		public static IEnumerable<object[]> Classes()
		{
			foreach (string name in new[] { "ScreenLinkBusinessObject", "comselvwinprcoment", "comvwinvprcomadl", "comvwinvprcommod", "comvwptinvprcommod", "comvwresprcommod" })
				yield return new object[] { name };
		}

		/// <summary>
		/// xUnit builds a new HookTests for each test case, so every case gets a fresh session
		/// whose message list starts empty.
		/// </summary>
		readonly SessionManager manager = SessionManager.StartSession();

		static object Create(string name)
		{
			// Passing true to GetType makes a misspelled name fail here with a type load error,
			// instead of passing null to CreateInstance.
			return Activator.CreateInstance(typeof(comselvwinprcoment).Assembly.GetType("comvwinvprcom_." + name, true));
		}

		static void FillMessageObject(object hook, string sMethod, string sErrNumber, string sErrMessage)
		{
			// FillMessageObject is reached by reflection because none of the runtime interfaces
			// declares it.
			hook.GetType().GetMethod("FillMessageObject").Invoke(hook, new object[] { sMethod, sErrNumber, sErrMessage });
		}

		[Theory, MemberData(nameof(Classes))]
		public void OpensAScreen(string name)
		{
			IIlboCallOut hook = (IIlboCallOut)Create(name);
			Hashtable items = new Hashtable();
			ISessionManager sessionManager = manager;
			IContext context = (IContext)hook;
			// The error handlers receive this exception even though no step failed, and they must
			// still add no message, which the check at the end confirms.
			Exception error = new Exception("step failed");

			Assert.True(hook.Constructor_Start(ref items));
			hook.AddViewInfo_Start(ref items);
			hook.AddViewInfo_After_Context(ref items, ref sessionManager, ref context);
			hook.AddViewInfo_End(ref items, ref sessionManager, ref context);
			hook.AddViewInfo_ErrHdlr(ref items, ref sessionManager, ref context, ref error);
			Assert.True(hook.Constructor_After_AddViewInfo(ref items));
			hook.InitializeControls_Start(ref items);
			hook.InitializeControls_End(ref items);
			hook.InitializeControls_ErrHdlr(ref items, ref error);
			Assert.True(hook.Constructor_After_InitializeControls(ref items));
			Assert.True(hook.Constructor_End(ref items));
			Assert.Empty(manager.Message.Messages);
		}

		[Theory, MemberData(nameof(Classes))]
		public void SuppliesNoDataItemsOrControls(string name)
		{
			IILBO hook = (IILBO)Create(name);

			// A hook that supplies no data gives an empty value and a count of one instance, not
			// zero.
			Assert.Equal("", hook.GetDataItem("link", "item", 1));
			Assert.Equal(1, hook.GetDataItemInstances("link", "item"));
			Assert.Null(hook.GetControl("control"));
			Assert.Null(hook.GetVariable("variable"));
		}

		[Theory, MemberData(nameof(Classes))]
		public void CarriesOutATask(string name)
		{
			object hook = Create(name);
			IIlboCallOut callOut = (IIlboCallOut)hook;
			IILBO ilbo = (IILBO)hook;
			Hashtable items = new Hashtable();
			IContext context = (IContext)hook;
			ISessionManager sessionManager = manager;
			IMessage message = manager.GetMessageObject();
			IScreenObjectLauncher launcher = null;
			// The hooks must accept a null launcher and broker without failing.
			IDataBroker broker = null;
			Exception error = new Exception("task failed");
			string service = "service";
			bool serviceResult = true;
			string url;

			Assert.True(ilbo.PreProcess1());
			Assert.True(callOut.PerformTask_Start("control", "event", "", out url, ref items));
			// The out URL must be set to an empty string, not left null, after every PerformTask
			// hook.
			Assert.Equal("", url);
			Assert.True(callOut.PerformTask_After_Context("control", "event", "", out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker));
			Assert.Equal("", url);
			Assert.True(callOut.PerformTask_Before_ExecuteService("control", "event", "", out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker));
			Assert.Equal("", url);
			Assert.True(callOut.ExecuteService_Start(ref service));
			Assert.True(callOut.ExecuteService_End(ref service));
			Assert.True(callOut.ExecuteService_ErrHdlr(ref service, ref error));
			Assert.True(callOut.PerformTask_After_ExecuteService("control", "event", "", out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker, ref serviceResult));
			Assert.Equal("", url);
			Assert.True(callOut.PerformTask_End("control", "event", "", out url, ref items, ref context, ref sessionManager, ref message, ref launcher, ref broker, ref serviceResult));
			Assert.Equal("", url);
			Assert.True(callOut.PerformTask_ErrHdlr("control", "event", "", out url, ref items, ref error));
			Assert.Equal("", url);
			Assert.True(ilbo.PerformTask("control", "event", "", out url));
			Assert.Equal("", url);
			Assert.Empty(manager.Message.Messages);
		}

		[Theory, MemberData(nameof(Classes))]
		public void AnswersContextValues(string name)
		{
			object hook = Create(name);
			IIlboCallOut callOut = (IIlboCallOut)hook;
			Hashtable items = new Hashtable();
			Exception error = new Exception("lookup failed");
			string contextName = "name";

			// The IContext lookup answers true for any name, while the three callout hooks for the
			// same lookup give null.
			Assert.Equal(true, ((IContext)hook).GetContextValue(contextName));
			Assert.Null(callOut.GetContextValue_Start(ref contextName, ref items));
			Assert.Null(callOut.GetContextValue_End(ref contextName, ref items));
			Assert.Null(callOut.GetContextValue_ErrHdlr(ref contextName, ref items, ref error));
		}

		[Theory, MemberData(nameof(Classes))]
		public void RecordsAnErrorInTheSessionMessageList(string name)
		{
			FillMessageObject(Create(name), name + " : PerformTask()", "ILBO0009", "task failed");

			string[] recorded = Assert.Single(manager.Message.Messages);
			// For ("X : PerformTask()", "ILBO0009", "task failed") the single entry becomes
			// {"ILBO0009", "task failed", "X : PerformTask()", "", "5"}, with number and text
			// moved ahead of the label.
			Assert.Equal(new[] { "ILBO0009", "task failed", name + " : PerformTask()", "", "5" }, recorded);
		}

		[Theory, MemberData(nameof(Classes))]
		public void RecordsNothingAndThrowsNothingWithoutASessionManager(string name)
		{
			object hook = Create(name);

			// First case: with no current HTTP context, there is no session to look in.
			HttpContext.Current = null;
			FillMessageObject(hook, name + " : PerformTask()", "ILBO0009", "no context");

			// Starting a session again sets HttpContext.Current to a new session. Its
			// SessionManager entry is then removed, so the second call finds no entry.
			SessionManager.StartSession();
			HttpContext.Current.Session.Remove("SessionManager");
			FillMessageObject(hook, name + " : PerformTask()", "ILBO0009", "no entry");

			// The entry now holds a message object rather than a SessionManager, so the third call
			// finds a value of the wrong type.
			HttpContext.Current.Session["SessionManager"] = manager.GetMessageObject();
			FillMessageObject(hook, name + " : PerformTask()", "ILBO0009", "entry of another type");

			// None of the three calls may reach the message list of the session the field holds.
			Assert.Empty(manager.Message.Messages);
		}
	}
}
