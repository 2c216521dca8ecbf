/*
 * Apart from FillMessageObject, each member returns a fixed result (null, an empty string, true or
 * 1) or returns without doing anything, whatever its arguments. The members form families such as
 * GetControl, GetDataItem, PerformTask, PreProcess1–3 and AddViewInfo, and every family except the
 * Constructor_ methods reports one shared error code. A failing member passes its method text,
 * code and exception message to FillMessageObject, which appends an entry to the message object
 * held in the current ASP.NET session. Most members then rethrow a new Exception wrapping the
 * original; the suffixed PerformTask_ methods return false instead, and the Constructor_ methods
 * rethrow without reporting. The class has no fields, so the only state its members touch is that
 * session message object.
 */
using System;
using System.Collections;
using System.Xml;
using IIL = Plf.Norvano.WebCallout.Interface;
using VWC = Norvano.VW.RT.Web.Controls;
using VWCore = Norvano.VW.RT.Web.Core;

namespace comvwinvprcom_
{
    /// <summary>
    /// No member reads anything an earlier call left behind, so the methods can be called in any
    /// order and any number of times without setup. The interface-style methods label their
    /// messages with the prefix ep_ui_prf, while the suffixed methods use the class name
    /// comvwinvprcomadl, so entries from the two sets can be told apart in the message list.
    /// </summary>
    public class comvwinvprcomadl : VWCore.IILBO, VWCore.IContext, IIL.IIlboCallOut
    {
        /// <summary>
        /// Gives back null for any sControlID, so a caller never receives a control object from
        /// here. On failure it reports code ILBO0004, the same code the GetControl_Start,
        /// GetControl_End and GetControl_ErrHdlr methods use.
        /// </summary>
        public VWC.IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // The method text quotes the argument, so a call with "btn1" records ep_ui_prf :
                // GetControl(sControlID = "btn1"), which shows the exact ID that was passed.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Wrapping keeps the original exception as InnerException, but code that catches a
                // specific exception type now sees a plain System.Exception carrying the same
                // message.
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Answers an empty string for every link, item name and instance number. In the error text
        /// nInstance is a long and is written as bare decimal digits, while the string arguments
        /// are quoted.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Accepts the value and stores it nowhere: no field or session entry is written, so a
        /// later GetDataItem for the same link, item and instance still returns an empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // The full sValue is joined into the recorded text, so the message list holds the
                // whole value exactly as it was passed in.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns without reading or changing nodeScreenInfo, whatever the value of sTabName.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Building this text reads nodeScreenInfo.OuterXml, so the handler expects a
                // non-null node. OuterXml serialises the node together with all of its children,
                // so the entry can grow as large as the screen data.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null for every variable name. Its overload with ref parameters further down
        /// behaves the same way.
        /// </summary>
        public VWC.IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Reports success for every control, event name and event detail, and hands back an empty
        /// target URL.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // The out parameter is set before the try, so it already holds an empty string when
            // the method returns true. C# rejects a return that leaves an out parameter
            // unassigned.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // The text lists the control, the event and its details but leaves out sTargetURL,
                // which is an empty string on every path.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Reports one instance for any link and item name. This matches GetDataItem, which gives
        /// the same empty answer for any instance number.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true with no other effect; a failure is reported under code ILBO0011.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Behaves the same as PreProcess1 and differs only in the method text and the code
        /// ILBO0012 it reports.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Behaves the same as PreProcess1 and differs only in the method text and the code
        /// ILBO0013 it reports.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns with no effect. Its code ILBO0002 is shared with ResetControls_Start,
        /// ResetControls_End and ResetControls_ErrHdlr.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Leaves the screen node untouched for any tab name; failures are reported under ILBO0016.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // As in UpdateScreenData, this text reads nodeScreenInfo.OuterXml and so needs a
                // non-null node.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }


        }
        /// <summary>
        /// Returns with no effect for any tab and task name; failures are reported under ILBO0017.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Both names and the serialised node go into one message, so nodeScreenInfo must
                // be non-null here as well.
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                    "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Answers an empty string as the URL for every tab.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Records nothing: the name and value are not stored anywhere, and GetContextValue answers
        /// the same whatever was set before.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // sContextValue is an object joined into the string, so C# converts it with
                // ToString and turns null into an empty string. A null value therefore records
                // "sContextValue = )". Unlike the other values, it is not quoted.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns a boxed true for every context name. A caller that casts the result to bool gets
        /// true, while a cast to string throws InvalidCastException. The GetContextValue_ methods
        /// below return null instead.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true and leaves htContextItems as it is. Because the table is passed by ref, the
        /// method could replace the caller's table, but this one keeps it.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, the Constructor_ methods add nothing to the session
                // message object before rethrowing, so their failures appear only as the wrapped
                // exception.
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true with htContextItems unchanged, in the same way as Constructor_Start.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true with htContextItems unchanged; like the other Constructor_ methods, it
        /// reports no error code.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true with htContextItems unchanged.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns with no effect on htContextItems.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // All three InitializeControls_ methods report the same method text,
                // InitializeControls(), with code ILBO0001, so an entry does not show which of the
                // three raised it.
                FillMessageObject("comvwinvprcomadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns with no effect; it reports in the same way as InitializeControls_Start.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// exx carries an exception handed in by the caller. The catch names its own variable ex
        /// and reports only an exception raised inside this method, so the incoming exception is
        /// never written to the message object.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns with no effect on htContextItems; it reports ILBO0002 under ResetControls().
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns with no effect; its text and code match ResetControls_Start, so their entries
        /// look the same.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// The exception in exx is neither read nor reported; only an exception raised here reaches
        /// FillMessageObject.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns with no effect; the AddViewInfo_ methods all report ILBO0003 under
        /// AddViewInfo().
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// ISManager and ISMContext arrive by ref together with htContextItems, and this method
        /// neither reads nor replaces any of them.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref VWCore.ISessionManager ISManager, ref VWCore.IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns with no effect on the session manager, the context or the table.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref VWCore.ISessionManager ISManager, ref VWCore.IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// The incoming exx is left as it is and does not appear in any message.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref VWCore.ISessionManager ISManager, ref VWCore.IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns null, so the caller gets no control object at this point for any sControlID.
        /// </summary>
        public VWC.IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns null, as GetControl_Start does. sControlID is passed by ref but keeps its value.
        /// </summary>
        public VWC.IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns null and ignores exx; the catch reports only an error raised inside this method.
        /// </summary>
        public VWC.IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// sLinkID, sDataItemName and nInstance are passed by ref, so this method could change what
        /// the caller uses afterwards. Here each keeps its value, and the result is an empty
        /// string.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns an empty string and leaves every ref argument as it was.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns an empty string; the exception passed in exx is not included in the reported
        /// text.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Reports one instance for any link and data item; the ref arguments keep their values.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns 1, the same answer as GetDataItemInstances_Start.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns 1 even when it is handed an exception in exx.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Accepts the value by ref and leaves it and the other arguments unchanged, so the
        /// caller's sValue passes through as it was.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns with no effect on the ref arguments.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Here the incoming exception is named ex and the caught one exx, the reverse of the
        /// InitializeControls_ErrHdlr naming. The message still uses only the exception caught
        /// inside this method.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }
        /// <summary>
        /// Overloads GetVariable(string) by taking ref parameters, so a call reaches this version
        /// only when both arguments carry the ref keyword. It returns null, like the other
        /// overload.
        /// </summary>
        public VWC.IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns true with an empty URL. Its catch records ILBO0009 and returns false rather than
        /// rethrowing, so a failure reaches the caller only through the result.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009", ex.Message);
                // This return compiles only because sTargetURL was assigned before the try;
                // without that line, the false path would leave the out parameter unset.
                return false;
            }

        }
        /// <summary>
        /// Takes the context, session manager, message, screen-object launcher and data broker by
        /// ref, and neither reads nor replaces any of them. It returns true with an empty URL.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref VWCore.IContext ISMContext, ref VWCore.ISessionManager ISManager,
                                                ref VWCore.IMessage IMsg, ref VWCore.IScreenObjectLauncher IHandler, ref VWCore.IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009", ex.Message);
                return false;
            }

        }
        /// <summary>
        /// Returns true with an empty URL and leaves all ref arguments as they were; a failure
        /// returns false after reporting.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref VWCore.IContext ISMContext, ref VWCore.ISessionManager ISManager,
                                                ref VWCore.IMessage IMsg, ref VWCore.IScreenObjectLauncher IHandler, ref VWCore.IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009", ex.Message);
                return false;
            }

        }
        /// <summary>
        /// Returns true with an empty URL whatever value bServiceResult holds, and leaves that flag
        /// unchanged.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref VWCore.IContext ISMContext, ref VWCore.ISessionManager ISManager,
                                                ref VWCore.IMessage IMsg, ref VWCore.IScreenObjectLauncher IHandler, ref VWCore.IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009", ex.Message);
                return false;
            }

        }
        /// <summary>
        /// Returns true with an empty URL; like the other PerformTask_ methods, it answers false
        /// instead of throwing when its catch runs.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref VWCore.IContext ISMContext, ref VWCore.ISessionManager ISManager,
                                                ref VWCore.IMessage IMsg, ref VWCore.IScreenObjectLauncher IHandler, ref VWCore.IDataBroker IDBroker, ref Boolean bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009", ex.Message);
                return false;
            }

        }
        /// <summary>
        /// The exception in ex is not read, and the result is true. Only an exception raised in
        /// this body, caught as exx, is reported, and then false is returned.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")",
                    "ILBO0009", exx.Message);
                return false;
            }

        }
        /// <summary>
        /// Returns with no effect. The UpdateScreenData_ methods report ILBO0010 and need a
        /// non-null nodeScreenInfo to build that text.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns with no effect for any sTabName and leaves the node and table as they were.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns with no effect on the tab name, node or table.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// The incoming ex is ignored; the text reads nodeScreenInfo.OuterXml, as the other
        /// UpdateScreenData_ handlers do.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }

        /// <summary>
        /// Returns true with htContextItems unchanged, reporting ILBO0011 on failure.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns true, as PreProcess1_Start does.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns true even though it is handed an exception in ex, which is not reported.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);

            }
        }
        /// <summary>
        /// Returns true with htContextItems unchanged, reporting ILBO0012 on failure.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns true; no service result is read here.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns true with htContextItems unchanged.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns true and ignores the exception passed in ex.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);

            }
        }
        /// <summary>
        /// Returns true with htContextItems unchanged, reporting ILBO0013 on failure.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns true with htContextItems unchanged.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns true with htContextItems unchanged.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns true and ignores the exception passed in ex.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns null for every name, unlike GetContextValue, which answers a boxed true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns null and leaves sContextName and the table unchanged.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);

            }
        }
        /// <summary>
        /// Returns null; the incoming ex does not reach the message object.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);

            }
        }
        /// <summary>
        /// Leaves sContextValue unchanged even though it is passed by ref; a null value shows up as
        /// empty in any message built here.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);

            }

        }
        /// <summary>
        /// Returns with no effect; failures report ILBO0015 under SetContextValue().
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);

            }

        }
        /// <summary>
        /// Returns with no effect; only an exception raised here is reported, and the incoming ex
        /// is not.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);

            }

        }
        /// <summary>
        /// Returns with no effect; the GetScreenData_ methods report ILBO0016 and need a non-null
        /// node for their message.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns with no effect on the tab name, node or table.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Ignores the incoming ex; the catch reports only its own exception.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }
        /// <summary>
        /// Like the GetDisplayURL_ and ExecuteService_ methods, the GetTaskData_ methods take no
        /// htContextItems, only the names and the node, all by ref.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                    "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns with no effect; it reports ILBO0017 on failure.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                    "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Ignores the incoming ex; the text needs a non-null nodeScreenInfo.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )",
                    "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }
        /// <summary>
        /// Returns an empty string for every tab, the same as GetDisplayURL.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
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
                FillMessageObject("comvwinvprcomadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns an empty string; the exception passed in ex is not reported.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }

        }
        /// <summary>
        /// Returns true for any sServiceName. The ExecuteService_ methods report code ILBO0019 and
        /// quote the service name in the text.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("comvwinvprcomadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);

                throw new Exception(ex.Message, ex);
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
                FillMessageObject("comvwinvprcomadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);

                throw new Exception(ex.Message, ex);
            }

        }
        /// <summary>
        /// Returns true and ignores the incoming ex; a failure raised inside it is reported and
        /// rethrown.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("comvwinvprcomadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);

                throw new Exception(exx.Message, exx);
            }


        }
        /// <summary>
        /// Appends one entry to the session's message object: the error code, the message and the
        /// method text, followed by an empty string and the fixed value "5", passed on as given.
        /// Any failure is caught and dropped, such as no HttpContext.Current, no session, a missing
        /// SessionManager entry or a value of another type. Reporting therefore never throws, and
        /// the caller's own rethrow or return still runs.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // A missing session entry casts to null without error and then fails on the next
                // line, landing in the empty catch. An entry of another type throws
                // InvalidCastException here.
                VWCore.ISessionManager ISManager = (VWCore.ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                VWCore.IMessage IMsg = ISManager.GetMessageObject();

                // The last two arguments are the same on every call, so entries differ only by
                // code, message and method text.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, System.String.Empty, "5");

            }
            catch (Exception)
            {
            }

        }
    }
}
