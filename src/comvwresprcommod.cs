using System;
using System.Xml;
using System.Collections;
using System.Web;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using Plf.Norvano.WebCallout.Interface;

namespace comvwinvprcom_
{
/// <summary>
/// Implements the screen contract plus the callout hooks. Each hook has a Start/End/ErrHdlr (and
/// sometimes After_*) variant, and each returns a neutral value, so the screen runs unchanged until
/// code is added. A hook sharing a public method's name reports under that method's error code, so
/// all messages for one operation group under one code.
/// </summary>
public class comvwresprcommod: IILBO, IContext, IIlboCallOut
{
    public IControl GetControl(String sControlID)
    {
        try
		    {
          return null;
		    }
        catch(Exception e)
		    {
            // Public methods label their messages with the "ep_ui_prf" prefix, while the hooks
            // below use the class name. Searches of the message list must allow for both.
            FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
            // The exception is wrapped, not rethrown, so callers see a plain Exception with the
            // original kept as InnerException. Code that checks the exception type must look at
            // InnerException.
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// This always returns an empty string, whatever link, item or instance is asked for.
    /// </summary>
    public String GetDataItem(String sLinkID, String sDataItemName, Int64 nInstance)
    {
        try
		    {
            return "";
		    }
        catch(Exception e)
		    {
            // The link, item name and instance number are copied into the message so the failing
            // cell can be identified from the session messages alone.
            FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// This accepts any value and stores nothing, so values set through it cannot be read back
    /// through GetDataItem.
    /// </summary>
    public void SetDataItem(String sLinkID, String sDataItemName, Int64 nInstance, String sValue)
    {
        try
		    {
		    }
        catch(Exception e)
		    {
            // sValue is written in full into the session message, so whatever the user entered
            // becomes visible in the message list.
            FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// This is a no-op. The tab name and screen XML arrive but nothing reads them.
    /// </summary>
    public void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo)
    {
        try
		    {
		    }
        catch(Exception e)
		    {
            // The whole screen XML is embedded via OuterXml, so the message can be as large as the
            // screen's data.
            FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public IGlobalVariable GetVariable(String sVariable)
    {
        try
		    {
            return null;
		    }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// sTargetURL is set before the try, so the out parameter is assigned even if the body throws.
    /// An empty string is what callers receive unless code changes it.
    /// </summary>
    public Boolean PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL)
    {
      sTargetURL = "";
      try
      {
        // Returning true reports the task as handled successfully for every control and event.
        return true;
      }
      catch (Exception e)
      {
        FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
        throw new Exception(e.Message, e);
      }
    }

    /// <summary>
    /// One instance is reported for every data item, so callers that loop over instances visit
    /// exactly one.
    /// </summary>
    public Int64 GetDataItemInstances(String sLinkID, String sDataItemName)
    {
        try
		    {
            return 1;
		    }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// The three PreProcess methods each return true, so no stage stops the screen's
    /// pre-processing.
    /// </summary>
    public Boolean PreProcess1()
    {
        try
		    {
            return true;
		    }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Boolean PreProcess2()
    {
        try
		    {
            return true;
		    }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Boolean PreProcess3()
    {
        try
		    {
            return true;
		    }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// This is a no-op, so resetting leaves any screen state held elsewhere untouched.
    /// </summary>
    public void ResetControls()
    {
        try
		    {
		    }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// Like UpdateScreenData, this leaves nodeScreenInfo as received, so whatever the caller built
    /// is passed on unchanged.
    /// </summary>
    public void GetScreenData(String sTabName, XmlNode nodeScreenInfo)
    {
        try
		    {
		    }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// The task name reaches the error message only, since the body does nothing with it.
    /// </summary>
    public void GetTaskData(String sTabName, String sTaskName, XmlNode nodeScreenInfo)
    {
        try
		    {
		    }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// An empty string is returned for every tab.
    /// </summary>
    public String GetDisplayURL(String sTabName)
    {
        try
		    {
            return "";
        }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

   

    /// <summary>
    /// The value is an object, and its ToString is used when it is placed into the message. A null
    /// value appears as nothing between "=" and ")".
    /// </summary>
    public void SetContextValue(String sContextName, object sContextValue)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    /// <summary>
    /// This returns the same value for every context name. Any lookup by name has to be added here.
    /// </summary>
    public object GetContextValue(String sContextName)
    {
        try
		    {
            return true;
		    }
        catch(Exception e)
		    {
            FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// The constructor hooks rethrow without calling FillMessageObject, so a failure during
    /// construction leaves nothing in the session message list. The session may not be ready that
    /// early.
    /// </summary>
    public Boolean Constructor_Start(ref System.Collections.Hashtable htContextItems)
    {
        //do not modify this code, code can be added before "return true;"
        try
        {
            // Returning true lets construction continue. The same holds for the other three
            // constructor hooks.
            return true;
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }

    public Boolean Constructor_After_AddViewInfo(ref System.Collections.Hashtable htContextItems)
    {
        //do not modify this code, code can be added before "return true;"
        try
        {
            return true;
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }

    public Boolean Constructor_After_InitializeControls(ref System.Collections.Hashtable htContextItems)
    {
        //do not modify this code, code can be added before "return true;"
        try
        {
            return true;
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }

    public Boolean Constructor_End(ref System.Collections.Hashtable htContextItems)
    {
        //do not modify this code, code can be added before "return true;"
        try
        {
            return true;
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
    }

    /// <summary>
    /// The InitializeControls hooks all report under one label and code. The message does not say
    /// whether Start, End or ErrHdlr failed.
    /// </summary>
    public void InitializeControls_Start(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : InitializeControls()", "ILBO0001", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void InitializeControls_End(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : InitializeControls()", "ILBO0001", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// exx is the exception raised during control initialisation. It is passed by reference, so a
    /// hook could replace what the caller sees afterwards.
    /// </summary>
    public void InitializeControls_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref System.Exception exx)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : InitializeControls()", "ILBO0001", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void ResetControls_Start(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : ResetControls()", "ILBO0002", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void ResetControls_End(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : ResetControls()", "ILBO0002", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// Same pattern as the initialisation error hook. exx is passed by reference, so the hook may
    /// alter or replace it.
    /// </summary>
    public void ResetControls_ErrHdlr(ref System.Collections.Hashtable htContextItems,ref System.Exception exx)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : ResetControls()", "ILBO0002", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void AddViewInfo_Start(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : AddViewInfo()", "ILBO0003", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// The session manager and context are passed by reference. Reassigning them here changes what
    /// the caller uses after this point.
    /// </summary>
    public void AddViewInfo_After_Context(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : AddViewInfo()", "ILBO0003", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void AddViewInfo_End(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : AddViewInfo()", "ILBO0003", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void AddViewInfo_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext,ref System.Exception exx)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : AddViewInfo()", "ILBO0003", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// Returning null from the GetControl hooks leaves the control lookup to the caller. A non-null
    /// control would be what the caller receives.
    /// </summary>
    public IControl GetControl_Start(ref System.Collections.Hashtable htContextItems, ref String sControlID)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return null;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public IControl GetControl_End(ref System.Collections.Hashtable htContextItems, ref String sControlID)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return null;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public IControl GetControl_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref String sControlID, ref System.Exception exx)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return null;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// All arguments are by reference, so a Start hook can redirect the read to another link, item
    /// or instance before the caller performs it.
    /// </summary>
    public String GetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return "";
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public String GetDataItem_End(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return "";
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// The GetDataItem error hook returns an empty string, the same neutral value as the public
    /// GetDataItem.
    /// </summary>
    public String GetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return "";
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// The Start, End and ErrHdlr instance hooks all return 1, matching the public
    /// GetDataItemInstances.
    /// </summary>
    public Int64 GetDataItemInstances_Start(ref String sLinkID, ref String sDataItemName, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return 1;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Int64 GetDataItemInstances_End(ref String sLinkID, ref String sDataItemName, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
        return 1;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Int64 GetDataItemInstances_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref System.Collections.Hashtable htContextItems, ref System.Exception exx)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return 1;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// sValue is by reference, so a Start hook can rewrite the value before it is stored.
    /// </summary>
    public void SetDataItem_Start(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref String sValue, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void SetDataItem_End(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref String sValue, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// ex carries the failure from the set operation and is passed by reference.
    /// </summary>
    public void SetDataItem_ErrHdlr(ref String sLinkID, ref String sDataItemName, ref Int64 nInstance, ref String sValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// This overload is distinguished from the public GetVariable only by its by-reference
    /// parameters and the extra context table.
    /// </summary>
    public IGlobalVariable GetVariable(ref String sVariable, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return null;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// Only the Start hook lacks the context, session, message, launcher and broker parameters, so
    /// it can work only with the event arguments and the context table.
    /// </summary>
    public Boolean PerformTask_Start(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems)
    {
        //Target URL
        sTargetURL = "";
        try
        {
            //do not modify this code, code can be added before return
            return true;
        }
        catch(Exception e)
        {
            FillMessageObject("comvwresprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            // Unlike most hooks in this class, the PerformTask hooks report and return false
            // instead of rethrowing. A failure here reaches the caller only through the return
            // value and the session message.
            return false;
        }
    }

    /// <summary>
    /// The caller receives context, session, message, launcher and broker by reference, so a hook
    /// can replace any of them for the rest of the task. sTargetURL is set before the try, so the
    /// out parameter is assigned on every path, as C# requires.
    /// </summary>
    public Boolean PerformTask_After_Context(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems
        , ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg , ref IScreenObjectLauncher IHandler , ref IDataBroker IDBroker)
    {
        //Target URL
        sTargetURL = "";
        try
        {
            //do not modify this code, code can be added before return
            return true;
        }
        catch(Exception e)
        {
            FillMessageObject("comvwresprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
    }

    /// <summary>
    /// This runs before the service call. It returns true here, and a false return or a failure
    /// reported as false is visible to the caller before any service runs.
    /// </summary>
    public Boolean PerformTask_Before_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems
        , ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
    {
        //Target URL
        sTargetURL = "";
        try
        {
            //do not modify this code, code can be added before return
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
    }

    /// <summary>
    /// bServiceResult is by reference, so this hook can read the service outcome and also overwrite
    /// it for later steps.
    /// </summary>
    public Boolean PerformTask_After_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems
        , ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
    {
        //Target URL
        sTargetURL = "";
        try
        {
            //do not modify this code, code can be added before return
            return true;
        }
        catch(Exception e)
        {
            FillMessageObject("comvwresprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
    }

    /// <summary>
    /// The End hook receives the same by-reference service result as After_ExecuteService.
    /// </summary>
    public Boolean PerformTask_End(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems
        , ref IContext ISMContext   , ref ISessionManager ISManager , ref IMessage IMsg , ref IScreenObjectLauncher IHandler    , ref IDataBroker IDBroker , ref bool bServiceResult)
    {
        //Target URL
        sTargetURL = "";
        try
        {
            //do not modify this code, code can be added before return
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
    }

    /// <summary>
    /// This receives the task's exception by reference. Its own failures are reported and turned
    /// into false, like the other PerformTask hooks.
    /// </summary>
    public Boolean PerformTask_ErrHdlr(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
    {
        //Target URL
        sTargetURL = "";
        try
        {
            //do not modify this code, code can be added before return
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
    }

    /// <summary>
    /// sTabName is by reference, so a Start hook can change which tab the caller goes on to
    /// process.
    /// </summary>
    public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// From its name, this runs inside the caller's branch on the tab name. It is empty here, so
    /// every tab takes the caller's path unchanged.
    /// </summary>
    public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// The PreProcess hooks return true on the Start, End and ErrHdlr paths, so added code must
    /// return false itself to signal a stop.
    /// </summary>
    public Boolean PreProcess1_Start(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : PreProcess1()", "ILBO0011", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Boolean PreProcess1_End(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : PreProcess1()", "ILBO0011", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Boolean PreProcess1_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : PreProcess1()", "ILBO0011", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Boolean PreProcess2_Start(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// The PreProcess2 and PreProcess3 stages have an After_ExecuteService hook, and PreProcess1
    /// does not.
    /// </summary>
    public Boolean PreProcess2_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public Boolean PreProcess2_End(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Boolean PreProcess2_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Boolean PreProcess3_Start(ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public Boolean PreProcess3_After_ExecuteService(ref System.Collections.Hashtable htContextItems)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public Boolean PreProcess3_End(ref System.Collections.Hashtable htContextItems)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public Boolean PreProcess3_ErrHdlr(ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// This returns null, so a lookup produces nothing until code is added before the return.
    /// </summary>
    public object GetContextValue_Start(ref string sContextName, ref System.Collections.Hashtable htContextItems)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public object GetContextValue_End(ref string sContextName, ref System.Collections.Hashtable htContextItems)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public object GetContextValue_ErrHdlr(ref string sContextName, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    /// <summary>
    /// The name and value are by reference, so a Start hook can rename or replace the value before
    /// the caller stores it.
    /// </summary>
    public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    /// <summary>
    /// nodeScreenInfo is by reference, so a Start hook may hand the caller a different XML node.
    /// </summary>
    public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref System.Collections.Hashtable htContextItems, ref System.Exception ex)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// The GetTaskData hooks take no context table, unlike most hooks in this class.
    /// </summary>
    public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref System.Exception ex)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
		    }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
            throw new Exception(e.Message, e);
		    }
    }

    /// <summary>
    /// An empty URL is what the caller gets unless code is added before the return.
    /// </summary>
    public String GetDisplayURL_Start(ref String sTabName)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return "";
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public String GetDisplayURL_End(ref String sTabName)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return "";
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public String GetDisplayURL_ErrHdlr(ref String sTabName, ref System.Exception ex)
    {
        try
		    {
            //do not modify this code, code can be added after "try{" and before 
            return "";
        }
        catch(Exception e)
		    {
            FillMessageObject("comvwresprcommod : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
            throw new Exception(e.Message, e);
		    }
    }
    
    /// <summary>
    /// The ExecuteService hooks return true, so the caller proceeds with the named service.
    /// sServiceName is by reference, so a Start hook could change which service runs.
    /// </summary>
    public Boolean ExecuteService_Start(ref String sServiceName)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    public Boolean ExecuteService_End(ref String sServiceName)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
            throw new Exception(e.Message, e);
        }
    }

    /// <summary>
    /// ex is the service failure. Returning true here is the neutral result, and failures inside
    /// are rethrown after being reported under the service code.
    /// </summary>
    public Boolean ExecuteService_ErrHdlr(ref String sServiceName, ref System.Exception ex)
    {
        try
        {
            //do not modify this code, code can be added after "try{" and before 
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwresprcommod : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
            throw new Exception(e.Message, e);
        }
    }






    //do not modify this code
    public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
    {
        // Every failure while reporting is swallowed here, because callers invoke this from their
        // own catch blocks. If it threw, the second exception would replace the one being
        // reported, and the caller's rethrow would never run.
        try
		{
            //do not modify this code
            ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            // This throws if there is no HTTP context, no session, or no "SessionManager" entry,
            // or if the entry is not an ISessionManager. The catch below absorbs that, so the
            // message is silently lost rather than breaking the request.
            IMessage IMsg = ISManager.GetMessageObject();
            // The error number, the message text and the method label go into the session message
            // list. The last argument is a fixed literal for every report from this class.
            IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
		}
		catch (System.Exception)
		{
      //do not modify this code
		}
	}


}
}
