/*
 * Implements the IILBO, IContext and IIlboCallOut interfaces for one screen. Every member with a
 * result returns a fixed value: null for controls, variables and callout context reads, empty
 * strings for data items and URLs, 1 for instance counts, true for the boolean steps and a boxed
 * true for GetContextValue. Each method wraps its body in a try. The catch builds a text label
 * from the method name and its arguments and passes it, with an ILBO error code, to
 * FillMessageObject. FillMessageObject adds that label to the message object of the current HTTP
 * session, and the catch then rethrows the error wrapped in a new Exception. The callouts come in
 * _Start, _End and _ErrHdlr groups that reuse their operation's code; the PerformTask callouts
 * return false instead of rethrowing, and the Constructor callouts skip the message step.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Collections;
using System.Web;
using Norvano.VW.RT.Web.Core;
using Norvano.VW.RT.Web.Controls;
using Plf.Norvano.WebCallout.Interface;
namespace comvwinvprcom_
{
/// <summary>
/// Declares no fields and no constructor, so every answer depends only on the arguments and, inside
/// FillMessageObject, on the current HTTP session; repeated or interleaved calls see the same fixed
/// results.
/// </summary>
public class ScreenLinkBusinessObject : IILBO, IContext, IIlboCallOut
    {
    #region IILBO Members
    /// <summary>
    /// Returns null for any control ID, including empty or null IDs, so a caller looking up a
    /// control through this interface gets no object back and must handle null itself.
    /// </summary>
    public IControl GetControl(string sControlID)
    {
        try
        {
            return null;
        }
        catch (Exception e)
        {
            // For an ID of "btnSave" the label reads ep_ui_prf : GetControl(sControlID =
            // "btnSave") and the code is ILBO0004; a null ID is concatenated as an empty string,
            // giving sControlID = "".
            FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
            // Wrapping keeps the original message and puts the original exception in
            // InnerException, but the thrown type becomes System.Exception, so callers that catch
            // a specific exception type will not match and must inspect InnerException instead.
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns an empty string for every link, item name and instance, so any read of a data item
    /// yields "" rather than null, and no lookup is done on the arguments.
    /// </summary>
    public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
    {
        try
        {
            return "";
        }
        catch (Exception e)
        {
            // nInstance is a long and is appended without quotes; for link "L1", item "qty" and
            // instance 2 the label ends nInstance = 2) with code ILBO0005.
            FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Accepts the value and stores nothing, so a later GetDataItem for the same link, item and
    /// instance still returns an empty string.
    /// </summary>
    public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
    {
        try
        {
        }
        catch (Exception e)
        {
            // sValue goes into the label whole, so a long value produces an equally long entry in
            // the session message object.
            FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Leaves nodeScreenInfo as passed; nothing is read from or written into the node for any tab
    /// name.
    /// </summary>
    public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
    {
        try
        {
        }
        catch (Exception e)
        {
            // The label reads nodeScreenInfo.OuterXml. A null node therefore makes building the
            // label throw NullReferenceException from inside the catch, and that exception, not
            // the wrapped one, leaves the method. A non-null node puts its full XML text into the
            // message.
            FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns null for every variable name, so no IGlobalVariable is handed out whatever sVariable
    /// holds.
    /// </summary>
    public IGlobalVariable GetVariable(string sVariable)
    {
        try
        {
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Reports success for any control, event name and event details without acting on them.
    /// </summary>
    public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
    {
        // An out parameter must be assigned before any return, so sTargetURL is set to "" ahead of
        // the try; callers receive an empty target, never null.
        sTargetURL = "";
        try
        {
            return true;
        }
        catch (Exception e)
        {
            // All three event arguments are quoted in the label. Code ILBO0009 is the same one the
            // PerformTask callouts use, so session messages from PerformTask and its callouts
            // share one code and differ only in their label prefix.
            FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Reports exactly one instance for any link and item name, the same count the
    /// GetDataItemInstances callouts return.
    /// </summary>
    public long GetDataItemInstances(string sLinkID, string sDataItemName)
    {
        try
        {
            return 1;
        }
        catch (Exception e)
        {
            FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Returns true without doing any work. PreProcess1, PreProcess2 and PreProcess3 each carry a
    /// distinct code (ILBO0011, ILBO0012, ILBO0013), so a message can be traced to its step by code
    /// alone.
    /// </summary>
    public bool PreProcess1()
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            // The method takes no arguments, so the label has empty parentheses and only the
            // method name identifies the call.
            FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Same shape as PreProcess1; returns true, and its label and code, ILBO0012, are shared with
    /// the PreProcess2 callouts.
    /// </summary>
    public bool PreProcess2()
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Same shape again; returns true with code ILBO0013, which the PreProcess3 callouts reuse.
    /// </summary>
    public bool PreProcess3()
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Does nothing; its code ILBO0002 and its label text match the ResetControls callouts apart
    /// from the label prefix.
    /// </summary>
    public void ResetControls()
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Leaves nodeScreenInfo unchanged, so no screen data is written into the node the caller
    /// supplies, whatever the tab name.
    /// </summary>
    public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
    {
        try
        {
        }
        catch (Exception e)
        {
            // Like UpdateScreenData, the label reads nodeScreenInfo.OuterXml, so the same
            // null-node behaviour applies here.
            FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Writes nothing into nodeScreenInfo for any tab and task name; code ILBO0017 is shared with
    /// the GetTaskData callouts.
    /// </summary>
    public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns an empty string for every tab name, so callers get no display URL to navigate to.
    /// </summary>
    public string GetDisplayURL(string sTabName)
    {
        try
        {
            return "";
        }
        catch (Exception e)
        {
            FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Stores nothing; a value set here is not kept, and GetContextValue for the same name still
    /// returns true.
    /// </summary>
    public void SetContextValue(string sContextName, object sContextValue)
    {
        try
        {
        }
        catch (Exception e)
        {
            // sContextValue is an object, so concatenation uses its ToString and leaves it
            // unquoted. SetContextValue("mode", 5) gives sContextValue = 5), and a null value
            // leaves nothing after the equals sign.
            FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns a boxed true for any context name, including names never set. Casting the result to
    /// bool gives true, while a cast to string or another type throws InvalidCastException.
    /// GetContextValue_Start and its siblings return null instead.
    /// </summary>
    public object GetContextValue(string sContextName)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    #endregion
    #region IIlboCallOut Members
    /// <summary>
    /// The four Constructor callouts (Start, After_AddViewInfo, After_InitializeControls, End) each
    /// return true and leave htContextItems as passed. Passing the Hashtable by ref lets a callout
    /// replace the caller's reference, not just change entries.
    /// </summary>
    public bool Constructor_Start(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            // Unlike the other callouts, the Constructor catches call no FillMessageObject, so a
            // failure reaches the caller wrapped but leaves no entry in the session message
            // object.
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public bool Constructor_End(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// The InitializeControls callouts do nothing with htContextItems. Start, End and ErrHdlr each
    /// take the context Hashtable by ref and return nothing.
    /// </summary>
    public void InitializeControls_Start(ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            // The label names InitializeControls() with no callout suffix, so entries from _Start,
            // _End and _ErrHdlr read alike and share code ILBO0001; the stack trace of the inner
            // exception is what tells them apart.
            FillMessageObject("comvwprtcdcomadl : InitializeControls()", "ILBO0001", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Same as InitializeControls_Start; the label and code are identical, so a message cannot show
    /// which of the two ran.
    /// </summary>
    public void InitializeControls_End(ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : InitializeControls()", "ILBO0001", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Receives the failing exception by ref as exx and leaves it as passed; because it is ref, a
    /// callout that reassigned exx would change the exception the caller holds.
    /// </summary>
    public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : InitializeControls()", "ILBO0001", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// The ResetControls callouts mirror the InitializeControls ones, with label ResetControls()
    /// and code ILBO0002, and leave htContextItems untouched.
    /// </summary>
    public void ResetControls_Start(ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : ResetControls()", "ILBO0002", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public void ResetControls_End(ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : ResetControls()", "ILBO0002", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Receives the reset failure by ref as exx and neither logs nor alters it; only its own
    /// failure would be logged.
    /// </summary>
    public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : ResetControls()", "ILBO0002", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// The AddViewInfo callouts use code ILBO0003. _Start takes only the context Hashtable, while
    /// the later steps also take the session manager and context.
    /// </summary>
    public void AddViewInfo_Start(ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : AddViewInfo()", "ILBO0003", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// ISManager and ISMContext arrive by ref and are left as passed, so the caller keeps the same
    /// session manager and context references after the call.
    /// </summary>
    public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : AddViewInfo()", "ILBO0003", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Same parameters as AddViewInfo_After_Context; nothing is read or reassigned.
    /// </summary>
    public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : AddViewInfo()", "ILBO0003", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Adds the failing exception by ref as exx to the AddViewInfo parameters; all four stay as
    /// passed.
    /// </summary>
    public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : AddViewInfo()", "ILBO0003", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// GetControl_Start returns null for any sControlID, as do GetControl_End and
    /// GetControl_ErrHdlr, so none of the three supplies a control.
    /// </summary>
    public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
    {
        try
        {
            return null;
        }
        catch (Exception e)
        {
            // sControlID is passed by ref but only read here, to build a label identical to the
            // one from GetControl apart from its prefix.
            FillMessageObject("comvwprtcdcomadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
    {
        try
        {
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Receives the lookup failure as exx and still returns null without inspecting it.
    /// </summary>
    public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
    {
        try
        {
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// The GetDataItem callouts all return "", matching GetDataItem. Link, item name and instance
    /// arrive by ref and are left unchanged.
    /// </summary>
    public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
    {
        try
        {
            return "";
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
    {
        try
        {
            return "";
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns "" whatever exception arrives in exx, so the error step never produces a data value.
    /// </summary>
    public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
    {
        try
        {
            return "";
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// The GetDataItemInstances callouts return 1 like GetDataItemInstances, for any link and item
    /// name.
    /// </summary>
    public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
    {
        try
        {
            return 1;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
    {
        try
        {
            return 1;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns 1 regardless of exx, so an error step still reports a single instance.
    /// </summary>
    public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
    {
        try
        {
            return 1;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// The SetDataItem callouts accept sValue by ref and leave it and the other arguments
    /// unchanged; nothing is stored.
    /// </summary>
    public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// The exception parameter is named ex, so the catch variable keeps the name e; reusing ex
    /// there would clash with the parameter in the same scope and not compile.
    /// </summary>
    public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Overloads GetVariable(string) by taking ref parameters plus the context Hashtable; C#
    /// chooses between the two by the ref modifiers at the call site. This one also returns null
    /// for every name.
    /// </summary>
    public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
    {
        try
        {
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Unlike most callouts, the catch here returns false instead of rethrowing, so a failure
    /// becomes a false result after the message has been added to the session.
    /// </summary>
    public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
    {
        // Both return paths, true from the try and false from the catch, require sTargetURL to be
        // assigned; setting it before the try covers both.
        sTargetURL = "";
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
        finally
        {
        }
    }
    /// <summary>
    /// Takes the context, session manager, message, launcher and data broker by ref, leaves them
    /// and htContextItems as passed, and returns true with an empty sTargetURL.
    /// </summary>
    public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,
                                                                                        ref Hashtable htContextItems, ref  IContext ISMContext,
                                                                                        ref  ISessionManager ISManager, ref  IMessage IMsg,
                                                                                        ref  IScreenObjectLauncher IHandler, ref  IDataBroker IDBroker)
    {
        sTargetURL = "";
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
        finally
        {
        }
    }
    /// <summary>
    /// Same parameter set as PerformTask_After_Context; returns true and assigns only sTargetURL.
    /// </summary>
    public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,
                                                                                        ref Hashtable htContextItems, ref  IContext ISMContext,
                                                                                        ref  ISessionManager ISManager, ref  IMessage IMsg,
                                                                                        ref  IScreenObjectLauncher IHandler, ref  IDataBroker IDBroker)
    {
        sTargetURL = "";
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
        finally
        {
        }
    }
    /// <summary>
    /// Also receives bServiceResult by ref and returns true whatever its value, leaving it
    /// unchanged, so a false service result is not turned into a false return here.
    /// </summary>
    public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,
                                                                                        ref Hashtable htContextItems, ref  IContext ISMContext,
                                                                                        ref  ISessionManager ISManager, ref  IMessage IMsg,
                                                                                        ref  IScreenObjectLauncher IHandler, ref  IDataBroker IDBroker,
                                                                                        ref bool bServiceResult)
    {
        sTargetURL = "";
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
        finally
        {
        }
    }
    /// <summary>
    /// Same parameters as PerformTask_After_ExecuteService; returns true and leaves bServiceResult
    /// and every reference as passed.
    /// </summary>
    public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,
                                                                                        ref Hashtable htContextItems, ref  IContext ISMContext,
                                                                                        ref  ISessionManager ISManager, ref  IMessage IMsg,
                                                                                        ref  IScreenObjectLauncher IHandler, ref  IDataBroker IDBroker,
                                                                                        ref bool bServiceResult)
    {
        sTargetURL = "";
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns true for any exception in ex, so the error step reports success with an empty
    /// sTargetURL.
    /// </summary>
    public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
    {
        sTargetURL = "";
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
            return false;
        }
        finally
        {
        }
    }

    /// <summary>
    /// The four UpdateScreenData callouts use code ILBO0010 and leave sTabName, nodeScreenInfo and
    /// htContextItems as passed.
    /// </summary>
    public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            // As in UpdateScreenData, the label reads nodeScreenInfo.OuterXml, so a null node
            // makes the catch itself throw NullReferenceException.
            FillMessageObject("comvwprtcdcomadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Takes the same parameters as UpdateScreenData_Start and does nothing with the tab name it
    /// receives by ref.
    /// </summary>
    public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// The PreProcess1 callouts return true at the start, end and error steps, so htContextItems is
    /// never changed and no step reports a failure.
    /// </summary>
    public bool PreProcess1_Start(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess1()", "ILBO0011", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public bool PreProcess1_End(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess1()", "ILBO0011", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns true whatever exception ex holds.
    /// </summary>
    public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess1()", "ILBO0011", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public bool PreProcess2_Start(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// PreProcess2 has an _After_ExecuteService step that PreProcess1 lacks; it returns true and
    /// leaves htContextItems unchanged.
    /// </summary>
    public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public bool PreProcess2_End(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns true regardless of ex, like the other PreProcess error steps.
    /// </summary>
    public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess2()", "ILBO0012", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// The PreProcess3 callouts follow the PreProcess2 set step for step, including
    /// _After_ExecuteService, with code ILBO0013, and all return true.
    /// </summary>
    public bool PreProcess3_Start(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public bool PreProcess3_End(ref Hashtable htContextItems)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : PreProcess3()", "ILBO0013", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// The GetContextValue callouts return null for any name, whereas GetContextValue returns a
    /// boxed true; a caller that casts a null to bool with an unboxing cast gets
    /// NullReferenceException.
    /// </summary>
    public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
    {
        try
        {
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
    {
        try
        {
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns null whatever exception ex holds.
    /// </summary>
    public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
    {
        try
        {
            return null;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// The SetContextValue callouts take sContextValue as a ref object and leave it as passed; the
    /// label prints it through ToString without quotes.
    /// </summary>
    public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// The GetScreenData callouts use code ILBO0016 and write nothing into nodeScreenInfo.
    /// </summary>
    public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Receives the failure in ex and leaves every argument unchanged.
    /// </summary>
    public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Unlike most callouts, the GetTaskData set takes no htContextItems. Tab, task and node arrive
    /// by ref and are left as passed.
    /// </summary>
    public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// The exception parameter is ex and nothing in the body reads it.
    /// </summary>
    public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
    {
        try
        {
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// The GetDisplayURL callouts return "" and take only the tab name by ref, with no context
    /// Hashtable.
    /// </summary>
    public string GetDisplayURL_Start(ref string sTabName)
    {
        try
        {
            return "";
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    public string GetDisplayURL_End(ref string sTabName)
    {
        try
        {
            return "";
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns "" for any exception in ex.
    /// </summary>
    public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
    {
        try
        {
            return "";
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// The ExecuteService callouts use code ILBO0019, which no IILBO method in this class uses. All
    /// three return true for any service name.
    /// </summary>
    public bool ExecuteService_Start(ref string sServiceName)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
            throw new Exception(e.Message, e);

        }
        finally
        {
        }
    }
    public bool ExecuteService_End(ref string sServiceName)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }
    /// <summary>
    /// Returns true whatever exception arrives in ex.
    /// </summary>
    public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
    {
        try
        {
            return true;
        }
        catch (Exception e)
        {
            FillMessageObject("comvwprtcdcomadl : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
            throw new Exception(e.Message, e);
        }
        finally
        {
        }
    }

    /// <summary>
    /// Records one message on the current HTTP session. It casts the "SessionManager" session entry
    /// to ISessionManager, asks it for its IMessage, and adds the code, text and method label with
    /// an empty string and "5" as the last two arguments.
    /// </summary>
    public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
    {
        // The empty catch swallows every failure here, so a missing session or message object
        // never replaces the exception the caller is about to rethrow; the message is then dropped
        // with no trace.
        try
        {
            // HttpContext.Current is null outside a request, Session can be null without session
            // state, a missing entry yields null, and a different stored type makes the cast throw
            // InvalidCastException; each of these ends in the empty catch.
            ISessionManager lISessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
            IMessage lIMessage = lISessionManager.GetMessageObject();
            // Callers pass the method label first, but AddMessage receives the code, then the
            // message text, then the label, so the order changes here.
            lIMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
        }
        catch (Exception)
        {
        }
    }
    #endregion
    }
}
