/*
 * Implements a screen-level class whose public methods each return a fixed value or do nothing, so
 * callers get constant answers: null controls and variables, empty strings, one instance per data
 * item, and true for tasks and checks. There are two groups of methods. The direct methods take
 * plain parameters. The suffixed hook methods (_Start, _After_..., _End, _ErrHdlr) take the same
 * values by ref, and most of them also take a shared Hashtable of context items. The class holds
 * no fields, so the only shared state is what callers pass in plus the ASP.NET session that
 * FillMessageObject reads. Every catch block except the Constructor hooks and FillMessageObject
 * itself records the failure through FillMessageObject. The PerformTask hooks then return false,
 * and all the others rethrow the exception wrapped in System.Exception.
 */
using System;
using System.Collections;
using System.Xml;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using Plf.Norvano.WebCallout.Interface;

namespace comvwinvprcom_
{
    /// <summary>
    /// Because there is no instance state, two calls on the same instance cannot affect each other,
    /// and a value passed to one method never shows up in another method's result.
    /// </summary>
    public class comvwptinvprcommod:IILBO,IContext,IIlboCallOut
    {
        /// <summary>
        /// Returns null for every control ID, including null or empty IDs, so any caller that
        /// dereferences the result must check for null first.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // Messages from the direct methods start with "ep_ui_prf", while messages from the
                // Method Wrapper hooks start with the class name. Anyone searching the recorded
                // messages must look for both prefixes.
                this.FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // The rethrow wraps the exception in a plain System.Exception with the same
                // message and keeps the original as InnerException. A caller that catches a
                // specific exception type will therefore not match it and must inspect
                // InnerException instead.
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Returns an empty string for every link, item name and instance number, including zero or
        /// negative instances. No lookup takes place.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                // String concatenation turns a null sLinkID or sDataItemName into empty text, so
                // building this message never throws, whatever the arguments are.
                this.FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Discards the value it is given, so values do not round-trip. For example,
        /// SetDataItem("L", "X", 1, "42") followed by GetDataItem("L", "X", 1) still returns "".
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // sValue is copied verbatim into the recorded message, so whatever the caller
                // tried to set appears in the session's message list.
                this.FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo exactly as passed and reads neither the tab name nor the node.
        /// </summary>
        public void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Building this text reads nodeScreenInfo.OuterXml. If the node is null, a
                // NullReferenceException is raised inside the handler, and FillMessageObject is
                // never called.
                this.FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Returns null for every variable name. Its ref-parameter overload further down also
        /// returns null.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Reports success with an empty target URL for every control and event combination.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // The out parameter is assigned before the try block because C# requires every out
            // parameter to be set on each exit path. If it were moved inside the try, the catch
            // path would not compile.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // This direct version rethrows after recording. The PerformTask_ hooks in the
                // Method Wrapper region instead return false from their catch blocks.
                this.FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Reports exactly one instance for every link and item name. A caller that loops from 1 to
        /// this count therefore makes one GetDataItem call and receives "".
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Always returns true. The three PreProcess methods differ only in their message text and
        /// error code: ILBO0011, ILBO0012 and ILBO0013.
        /// </summary>
        public bool PreProcess1()
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Always returns true. Its failure message uses code ILBO0012, which it shares with the
        /// PreProcess2_ hooks.
        /// </summary>
        public bool PreProcess2()
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Always returns true. Its failure message uses code ILBO0013, which it shares with the
        /// PreProcess3_ hooks.
        /// </summary>
        public bool PreProcess3()
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Does nothing. Its code ILBO0002 is also used by the ResetControls_ hooks, so recorded
        /// entries from the two groups differ only in their prefix.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Does not write into nodeScreenInfo, so the caller gets back the node exactly as it
        /// passed it.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Reads neither the tab nor the task name and leaves nodeScreenInfo unchanged. A null node
        /// only matters inside the catch, where OuterXml is read.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Returns an empty string for every tab name, including null.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Drops the value. Since the class has no field to hold it, GetContextValue never reflects
        /// anything set here.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {

            try
            {
            }
            catch (Exception ex)
            {
                // sContextValue is joined to the text through its ToString. A null value
                // contributes empty text, and an object without an overridden ToString contributes
                // its type name.
                this.FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Returns a boxed true for every context name. For example, (bool)GetContextValue("any")
        /// is true, but casting the result to string throws InvalidCastException. The
        /// GetContextValue_ hooks below return null instead.
        /// </summary>
        public object GetContextValue(string sContextName)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        #region Class Members
        /// <summary>
        /// Returns true for any context table. Unlike the other methods, the four Constructor hooks
        /// rethrow without calling FillMessageObject, so their failures leave no entry in the
        /// session's message object.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {

            try
            {
                return true;

            }
            catch (Exception ex)
            {
                // The exception is wrapped only, with the same message and the original kept as
                // InnerException, and nothing is recorded.
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Returns true and leaves htContextItems unchanged. The ref modifier only lets a body
        /// replace the caller's table, and this body does not.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message, ex));
            }

        }


        /// <summary>
        /// Returns true for any input. As in the other Constructor hooks, a failure here is
        /// rethrown without being recorded.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {

                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Returns true. It is the last of the four Constructor hooks in this region, and each of
        /// them behaves the same way.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;

            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message, ex));
            }
        }
        #endregion

        #region Method Wrapper
        /// <summary>
        /// InitializeControls_Start, _End and _ErrHdlr all record the same text,
        /// "InitializeControls()", with code ILBO0001, so a recorded entry does not show which of
        /// the three failed.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : InitializeControls()", "ILBO0001", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Leaves the context table unchanged. Any failure is recorded under the same text and code
        /// as the _Start hook.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : InitializeControls()", "ILBO0001", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// The incoming exception arrives as the ref parameter exx and is left untouched. The catch
        /// reports its own caught ex, so a recorded entry describes a failure of this handler, not
        /// the exception passed in.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : InitializeControls()", "ILBO0001", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Does nothing with the context table. It shares message text and code ILBO0002 with
        /// ResetControls_End and ResetControls_ErrHdlr.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : ResetControls()", "ILBO0002", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Leaves the context table unchanged. A failure is recorded under ILBO0002, the same as
        /// the other ResetControls methods.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : ResetControls()", "ILBO0002", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Receives the original failure as exx but neither reads nor replaces it, so the caller's
        /// exception variable is unchanged on return.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : ResetControls()", "ILBO0002", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Does nothing. All four AddViewInfo hooks record failures as "AddViewInfo()" with code
        /// ILBO0003.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : AddViewInfo()", "ILBO0003", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Receives the session manager and context by ref, so a body could swap the caller's
        /// references. This one leaves them as passed.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : AddViewInfo()", "ILBO0003", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Like the _After_Context hook, this leaves htContextItems, ISManager and ISMContext
        /// unchanged.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : AddViewInfo()", "ILBO0003", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Ignores the exception passed in as exx. Because of ref, the caller still holds its own
        /// exception object afterwards.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : AddViewInfo()", "ILBO0003", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns null and leaves sControlID unchanged. Since the ID is passed by ref, a body
        /// could rewrite the caller's ID before it continues.
        /// </summary>
        public IControl GetControl_Start(ref  Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Returns null for every ID. Failures are recorded with the same text and code, ILBO0004,
        /// as the direct GetControl.
        /// </summary>
        public IControl GetControl_End(ref  Hashtable htContextItems, ref  string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Returns null even when an exception is passed in, so no control is offered as a
        /// fallback.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref  Hashtable htContextItems, ref  string sControlID, ref  Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// System.String and string are the same type, so this hook and GetDataItem_End return the
        /// same kind of value: an empty string for any arguments.
        /// </summary>
        public String GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref  Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns an empty string and changes none of its ref arguments, including nInstance.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref  Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns an empty string after a failure as well, the same value as the normal path, so a
        /// caller cannot tell the two results apart by value.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref  Hashtable htContextItems, ref  Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Int64 is long, so this matches the direct GetDataItemInstances, which also reports 1 for
        /// every item.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Reports one instance for any link and item name, and leaves both names unchanged.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Reports one instance even when an exception is supplied.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Leaves sValue and the other ref arguments as passed, so the value the caller intended to
        /// set is neither stored nor altered.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Does nothing. Failures are recorded under ILBO0007 with the value included in the
        /// message text.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Here the incoming exception is named ex and the caught one exx. The message uses
        /// exx.Message, the handler's own failure, and not the exception it was given.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw (new Exception(exx.Message, exx));
            }

        }

        /// <summary>
        /// Overloads GetVariable(string). C# requires ref at the call site, so a call with a plain
        /// string argument always binds to the other overload. Both overloads return null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Reports success with an empty target URL. If the try block throws, the failure is
        /// recorded and false is returned rather than rethrown, and sTargetURL is still "" because
        /// it was assigned before the try.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref  Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return (false);
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref. This body neither calls nor replaces any of them and returns true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref  Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref  IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return (false);
            }

        }

        /// <summary>
        /// Returns true and leaves every service reference unchanged. On a failure it returns
        /// false, as the other PerformTask hooks do.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref  Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return (false);
            }

        }

        /// <summary>
        /// bServiceResult arrives by ref, so a body could read or overwrite the service outcome.
        /// Here it is left unchanged and true is returned whatever its value is.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref  Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return (false);
            }
        }

        /// <summary>
        /// Returns true with an empty target URL, whatever bServiceResult holds.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref  Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return (false);
            }
        }

        /// <summary>
        /// Returns true even though an exception is passed in. The catch reports exx, its own
        /// failure, and returns false.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref  Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return (false);
            }
        }

        /// <summary>
        /// Leaves the tab name, node and table unchanged. A null node only matters inside the
        /// catch.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Does nothing for any tab name. It records failures under the same text and code,
        /// ILBO0010, as the other UpdateScreenData methods.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Leaves the screen node exactly as passed. Any failure is rethrown as a wrapped
        /// System.Exception.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Ignores the incoming ex. A null nodeScreenInfo makes the catch text throw before
        /// anything is recorded.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Returns true for any context table. Its failures share ILBO0011 with the direct
        /// PreProcess1.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess1()", "ILBO0011", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true and leaves htContextItems unchanged.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess1()", "ILBO0011", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true even when given an exception. Its catch reports its own exx.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {

            try
            {
                return true;
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess1()", "ILBO0011", exx.Message);
                throw (new Exception(exx.Message, exx));
            }

        }

        /// <summary>
        /// Returns true. PreProcess2 and PreProcess3 each have an _After_ExecuteService hook, and
        /// PreProcess1 has none.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess2()", "ILBO0012", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true for any context table. Failures are recorded as "PreProcess2()" with
        /// ILBO0012.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess2()", "ILBO0012", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true and leaves the table as passed.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess2()", "ILBO0012", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true whatever exception is supplied.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {

            try
            {
                return true;
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }

        }

        /// <summary>
        /// Returns true. Failures share ILBO0013 with the direct PreProcess3.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess3()", "ILBO0013", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true and leaves htContextItems unchanged.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess3()", "ILBO0013", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true for any input.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess3()", "ILBO0013", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true even with an incoming exception. The catch reports the handler's own
        /// failure.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {

            try
            {
                return true;
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }

        }

        /// <summary>
        /// Returns null for every name, unlike the direct GetContextValue, which returns a boxed
        /// true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {

            try
            {
                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns null and leaves sContextName unchanged.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {

            try
            {
                return null;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns null after a failure as well, the same as its _Start and _End counterparts.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {

            try
            {
                return null;
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw (new Exception(exx.Message, exx));
            }

        }

        /// <summary>
        /// sContextValue is a ref object, so a body could replace the value before the caller uses
        /// it. This one leaves it as given.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {

            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Neither stores nor changes the value. Failures are recorded under ILBO0015.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {

            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Ignores the incoming ex and changes none of the ref arguments.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {

            try
            {
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw (new Exception(exx.Message, exx));
            }

        }

        /// <summary>
        /// Does not fill nodeScreenInfo. Failures are recorded under ILBO0016.
        /// </summary>
        public void GetScreenData_Start(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Leaves the node and the table unchanged.
        /// </summary>
        public void GetScreenData_End(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw (new Exception(ex.Message, ex));
            }
        }

        /// <summary>
        /// Ignores the incoming exception. As elsewhere, a null node makes the catch text itself
        /// throw.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref String sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }

        /// <summary>
        /// Unlike most hooks, the GetTaskData, GetDisplayURL and ExecuteService hooks take no
        /// htContextItems parameter. This one leaves its three ref arguments unchanged.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {

            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Does nothing. Failures are recorded under ILBO0017.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {

            try
            {
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Ignores the exception passed in as ex and reports only its own exx.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {

            try
            {
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw (new Exception(exx.Message, exx));
            }

        }

        /// <summary>
        /// Returns an empty string for every tab, the same as the direct GetDisplayURL.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {

            try
            {
                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns an empty string and leaves sTabName unchanged.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {

            try
            {
                return "";
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns an empty string even when given an exception.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {

            try
            {
                return "";
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw (new Exception(exx.Message, exx));
            }

        }

        /// <summary>
        /// Returns true for any service name. Code ILBO0019 is used only by the three
        /// ExecuteService hooks, since the class has no unsuffixed ExecuteService.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true and leaves sServiceName unchanged.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {

            try
            {
                return true;
            }
            catch (Exception ex)
            {
                this.FillMessageObject("comvwptinvprcommod : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw (new Exception(ex.Message, ex));
            }

        }

        /// <summary>
        /// Returns true whatever exception is passed in, and reports only the handler's own
        /// failure.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {

            try
            {
                return true;
            }
            catch (Exception exx)
            {
                this.FillMessageObject("comvwptinvprcommod : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw (new Exception(exx.Message, exx));
            }

        }

        #endregion


        //--------------------------------Filling Message Construct
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The empty catch swallows any failure of this reporting step, so it never throws into
            // the calling catch block, where it would replace the exception about to be rethrown.
            // The cost is that a failed report is lost without a trace.
            try
            {
                // Outside a request, HttpContext.Current is null, and a missing session entry
                // leaves sessObj null. Either case throws on this line or the next, is swallowed,
                // and records nothing. A value of another type stored under this key throws
                // InvalidCastException, which is also swallowed.
                ISessionManager sessObj = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage msgObj = sessObj.GetMessageObject();
                // The arguments are reordered relative to this method's parameters: the error
                // number comes first, then the message, then the method text, followed by an empty
                // string and "5".
                msgObj.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception)
            {
            }
        }
    }
}
