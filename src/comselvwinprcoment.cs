/*
 * Implements the IILBO, IContext and IIlboCallOut contracts with members that do no work of their
 * own. Each value-returning member hands back a fixed value (null, an empty string, true or 1),
 * and no member changes its ref arguments. The members form plain interface operations plus
 * families of _Start, _End, _ErrHdlr and similar hooks, and each family shares its operation's
 * name and error code. Every member except FillMessageObject wraps its body in a try/catch. Most
 * catches record a message through FillMessageObject, which reads the ISessionManager stored under
 * "SessionManager" in the current ASP.NET session, and then rethrow. The PerformTask_* hooks
 * return false instead, and the Constructor_* hooks rethrow without recording.
 */
using System;
using System.Xml;
using System.Collections;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using Plf.Norvano.WebCallout.Interface;

namespace comvwinvprcom_
{
	/// <summary>
	/// Declares no fields, so the order of calls never changes a result. The only state any member
	/// reads is the session entry used by FillMessageObject.
	/// </summary>
	public class comselvwinprcoment : IILBO, IContext, IIlboCallOut
	{
		/// <summary>
		/// Returns null for every control ID, so a caller asking for any control gets no object
		/// back.
		/// </summary>
		public IControl  GetControl(string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{
				// Records the call with its argument under code ILBO0004 and the ep_ui_prf prefix.
				// The GetControl_* hooks further down use the same code with the class-name
				// prefix, so the prefix shows which layer failed.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				// The new Exception keeps the original message and holds the caught exception as
				// InnerException. The original stack trace therefore survives one level down,
				// while the outer trace starts here.
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Answers every link, item name and instance with an empty string. Nothing is looked up,
		/// so instance 3 of any item is also empty.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				 return "";
			}
			catch(Exception e)
			{
				// nInstance is a long and is appended as decimal text, so instance 3 appears as
				// nInstance = 3 in the recorded label.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +")", "ILBO0005", e.Message);
				throw new Exception(e.Message,e);
			}		
		}

		/// <summary>
		/// Accepts the value and discards it. A later GetDataItem for the same link and name still
		/// returns an empty string, because no member stores anything.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string  sValue)
		{
			try
			{
			} 
			catch(Exception e)
			{
				// sValue goes into the recorded label verbatim, so long or multi-line values
				// appear in full in the message list.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Neither reads nor changes the tab name or the XML node.
		/// </summary>
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			} 
			catch(Exception e)
			{
				// The label embeds nodeScreenInfo.OuterXml, which is the whole serialized node
				// with its children, so the recorded text grows with the screen XML. A null node
				// makes this line throw NullReferenceException inside the catch, and that
				// exception leaves the method instead of the wrapped one.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns null for every variable name, as does the ref overload further down.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{	
			try
			{
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable +"\")", "ILBO0008", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Reports success for every control and event and sets no navigation target, so sTargetURL
		/// is always empty on return.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// C# requires an out parameter to be assigned before any normal return. Setting it
			// before the try covers the return inside the try without a second assignment.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch(Exception e)
			{
				// Records under ILBO0009 and then throws. The PerformTask_* hooks differ here:
				// they return false after recording.
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				throw new Exception(e.Message,e);
			}
		}

 

		/// <summary>
		/// Reports one instance for any link and item name without looking at either, so both ("L",
		/// "N") and (null, null) give 1.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
				return 1;
			}
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns true without doing any work. PreProcess2 and PreProcess3 below behave the same
		/// way and differ only in their codes, ILBO0012 and ILBO0013 against ILBO0011 here.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message,e);
			}
		}
 
		/// <summary>
		/// Clears nothing, since the class holds no controls or fields to reset.
		/// </summary>
		public void ResetControls()
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Writes nothing into nodeScreenInfo, so the caller's XML comes back exactly as passed.
		/// </summary>
		public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Adds nothing to nodeScreenInfo for any tab or task name.
		/// </summary>
		public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns an empty string for every tab name.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message,e);
			}
		}
 

		/// <summary>
		/// Stores nothing, so a value set here is never returned by GetContextValue.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
			} 
			catch(Exception e)
			{
				// sContextValue is an object, so concatenation calls its ToString. A null value
				// contributes an empty string, and the label then ends in "sContextValue = )".
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns a boxed true for every context name, including names never set. The
		/// GetContextValue_* hooks below return null instead, so the two paths give different
		/// answers for the same name.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message,e);
			}
		}
		
		/// <summary>
		/// Returns true and leaves htContextItems untouched. The three Constructor_* hooks after it
		/// behave identically.
		/// </summary>
		public bool Constructor_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				// The Constructor_* hooks rethrow without calling FillMessageObject, so a failure
				// here adds no entry to the session message list.
				throw new Exception(e.Message,e);
			}
		}

		public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message,e);
			}
		}

		public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message,e);
			}
		}

		public bool Constructor_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				throw new Exception(e.Message,e);
			}
		}
 

		/// <summary>
		/// Because htContextItems is passed by ref, a hook could replace the caller's Hashtable
		/// itself and not just its contents. This body does neither.
		/// </summary>
		public void InitializeControls_Start(ref Hashtable htContextItems)
		{		
			try
			{
			}
			catch(Exception e)
			{
				// All three InitializeControls_* hooks record the same label and code, ILBO0001,
				// so the message alone does not show whether Start, End or the error hook failed.
				FillMessageObject("comselvwinprcoment : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void InitializeControls_End(ref Hashtable htContextItems)
		{		
			try
			{
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Receives the exception by ref but neither inspects nor replaces it, so exx reaches the
		/// caller exactly as passed in.
		/// </summary>
		public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{		
			try
			{
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : InitializeControls()", "ILBO0001", e.Message);
				throw new Exception(e.Message,e);
			}
		}


		/// <summary>
		/// Shares code ILBO0002 with ResetControls above. That plain member labels itself with the
		/// ep_ui_prf prefix, while this family uses the class name.
		/// </summary>
		public void ResetControls_Start(ref Hashtable htContextItems)
		{
			try
			{

			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void ResetControls_End(ref Hashtable htContextItems)
		{
			try
			{

			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{

			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : ResetControls()", "ILBO0002", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// All four AddViewInfo_* hooks report under code ILBO0003 with the same AddViewInfo()
		/// label.
		/// </summary>
		public void AddViewInfo_Start(ref Hashtable htContextItems)
		{
			try
			{

			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message,e);
			}
		}
		

		/// <summary>
		/// Receives the session manager and context by ref but uses neither, so ISManager and
		/// ISMContext return to the caller unchanged.
		/// </summary>
		public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{

			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{

			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{

			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : AddViewInfo()", "ILBO0003", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns null like GetControl. sControlID is ref, so a hook could overwrite the caller's
		/// ID variable, but this one leaves it as is.
		/// </summary>
		public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns null and ignores exx, so the error hook yields no control either.
		/// </summary>
		public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns an empty string for any link, name and instance. All ref parameters and
		/// htContextItems come back unchanged.
		/// </summary>
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch(Exception e)
			{	
				FillMessageObject("comselvwinprcoment : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +")", "ILBO0005", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
		{
			try
			{
				return "";
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +")", "ILBO0005", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return "";
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance +")", "ILBO0005", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns 1 like GetDataItemInstances, and the _End and _ErrHdlr variants return the same
		/// count.
		/// </summary>
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
		{
			try
			{
				return 1;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
		{
			try
			{
				return 1;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// sValue is ref, so a hook could overwrite the caller's value. Here it passes through
		/// untouched.
		/// </summary>
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string  sValue, ref Hashtable htContextItems)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string  sValue, ref Hashtable htContextItems)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string  sValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Overloads GetVariable with ref parameters and the context table. C# picks this overload
		/// only when the caller passes both arguments with ref.
		/// </summary>
		public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetVariable(sVariable = \"" + sVariable +"\")", "ILBO0008", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns true with an empty sTargetURL. On failure the catch returns false instead of
		/// throwing, so the error surfaces only through the recorded message and the return value.
		/// </summary>
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
		{
			// results
			sTargetURL = "";

			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				// Returning false here is legal only because sTargetURL was already assigned
				// before the try.
				return false;
			}
			
		}

		/// <summary>
		/// Takes the context, session manager, message object, launcher and data broker by ref but
		/// uses none of them, so all return unchanged.
		/// </summary>
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails,  out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager,  ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			// results
			sTargetURL = "";

			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				return false;
			}
			
		}

		/// <summary>
		/// Returns true for any control and event, the same result as every other PerformTask_*
		/// hook.
		/// </summary>
		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails,  out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager,  ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			// results
			sTargetURL = "";

			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				return false;
			}
			
		}

		/// <summary>
		/// bServiceResult arrives by ref and is never read. The hook returns true whether that
		/// value is true or false and leaves it unchanged.
		/// </summary>
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails,  out string sTargetURL,  ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager,  ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			// results
			sTargetURL = "";

			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				return false;
			}
			
		}

		/// <summary>
		/// Like the hook above, ignores bServiceResult and reports true with an empty target.
		/// </summary>
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails,  out string sTargetURL,  ref Hashtable htContextItems,  ref IContext ISMContext, ref ISessionManager ISManager,  ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			// results
			sTargetURL = "";

			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				return false;
			}
		}

		/// <summary>
		/// Returns true even though an exception arrives in ex, and leaves ex as passed.
		/// </summary>
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
		{
			// results
			sTargetURL = "";

			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
				return false;
			}
		}
	
		/// <summary>
		/// nodeScreenInfo is ref here, so a hook could hand the caller a different node. This one
		/// keeps the original.
		/// </summary>
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Does nothing for any tab name. Every variant in this family reports under ILBO0010.
		/// </summary>
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
				throw new Exception(e.Message,e);
			}	
		}

		/// <summary>
		/// Returns true and changes nothing. Every PreProcess hook, for 1 to 3 and from Start to
		/// ErrHdlr, does the same.
		/// </summary>
		public bool PreProcess1_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public bool PreProcess1_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns true and ignores ex, so even the error hook reports success.
		/// </summary>
		public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess1()", "ILBO0011", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public bool PreProcess2_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Runs after the service call made during PreProcess2. It reports under the PreProcess2
		/// name and code ILBO0012.
		/// </summary>
		public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message,e);
			}
		}
 
		public bool PreProcess2_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess2()", "ILBO0012", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public bool PreProcess3_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Runs after the service call made during PreProcess3. It reports under the PreProcess3
		/// name and code ILBO0013.
		/// </summary>
		public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message,e);
			}
		}
 
		public bool PreProcess3_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : PreProcess3()", "ILBO0013", e.Message);
				throw new Exception(e.Message,e);
			}
		}




		/// <summary>
		/// Returns null for every context name, unlike GetContextValue, which returns a boxed true.
		/// </summary>
		public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{					
				FillMessageObject("comselvwinprcoment : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{					
				FillMessageObject("comselvwinprcoment : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
				return null;
			}
			catch(Exception e)
			{					
				FillMessageObject("comselvwinprcoment : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
				throw new Exception(e.Message,e);
			}
		}


		/// <summary>
		/// sContextValue is an object passed by ref, so a hook could substitute another value or
		/// type. This one stores nothing and leaves it as passed.
		/// </summary>
		public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
				throw new Exception(e.Message,e);
			}
		}


		/// <summary>
		/// Leaves the node and the context table as passed. ILBO0016 is shared with GetScreenData.
		/// </summary>
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
		{
			try
			{
			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Unlike most hooks, receives no htContextItems; only the tab name, task name and node are
		/// available, all by ref.
		/// </summary>
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{

			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message,e);
			}
		}
 
		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
		{
			try
			{

			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
			{

			} 
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
				throw new Exception(e.Message,e);
			}
		}









		/// <summary>
		/// Returns an empty string for every tab. Like the GetTaskData hooks, it receives no
		/// context table.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message,e);
			}
		}




		public string GetDisplayURL_End(ref string sTabName)
		{
			try
			{
				return "";
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
		{
			try
			{
				return "";
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
				throw new Exception(e.Message,e);
			}
		}








		/// <summary>
		/// Returns true for any service name. The name is ref, so a hook could swap it, but none in
		/// this class does. All three ExecuteService hooks use ILBO0019.
		/// </summary>
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message,e);
			}
		}

		/// <summary>
		/// Returns true and leaves ex unchanged.
		/// </summary>
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch(Exception e)
			{
				FillMessageObject("comselvwinprcoment : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
				throw new Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Adds one entry to the message object of the session's ISessionManager. The arguments are
		/// sErrNumber as the number, sErrMessage as the text and sMethod as the origin, followed by
		/// an empty string and the fixed argument "5". The method is public, so other code can
		/// record messages the same way.
		/// </summary>
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{

			// Any failure here, such as no current HttpContext, no session, a missing or wrongly
			// typed entry, or an error inside AddMessage, is swallowed by the empty catch. The
			// caller's rethrow still runs, and the message is simply lost.
			try
			{
				// A missing session entry casts to null and fails on the next line. An entry of
				// another type throws InvalidCastException here. Both cases land in the empty
				// catch.
				ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];

				// return an instance of the message object
				IMessage IMsg = ISManager.GetMessageObject();

				// access the message object to add a message
				IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, String.Empty, "5");
			} 
			catch(Exception)
			{
				
			}
		}
	}
}
