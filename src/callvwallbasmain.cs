/*
 * Implements the screen-object and callout hook contracts as pass-through defaults: each getter
 * returns a fixed value (null, an empty string, 1 or true), and each setter or lifecycle hook
 * leaves its arguments as they came in. The methods come in two groups. The plain contract members
 * put the ep_ui_prf label in their error text. The staged hooks, named with _Start, _End, _ErrHdlr
 * and in-between stages, use the callvwallbasmain label and take the caller's state by ref. Every
 * catch block outside FillMessageObject calls it to post the error to the session's message
 * object; most then rethrow a wrapping Exception, but the PerformTask stage hooks return false
 * instead. The class holds no fields, so calls share no state and need no particular order.
 */
using System;
using System.Xml;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace callvwalldet_
{
    /// <summary>
    /// One object serves three contracts at once, so the same instance answers both the direct
    /// contract calls and the staged hook calls; with no instance state, the two groups cannot
    /// affect each other's results.
    /// </summary>
    public class callvwallbasmain : IILBO, IContext, Plf.Ramco.WebCallout.Interface.IIlboCallOut
    {
        #region ILBO_SYSTEM_METHODS

        #region Pre_Constructor_Code

        /// <summary>
        /// Returns null for any control ID, including null or empty ones, so a caller asking for a
        /// control never receives an instance from this class.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                // The error is posted before the rethrow, so the session's message list records it
                // even if a caller later swallows the rethrown exception; ILBO0004 is shared with
                // the three GetControl hooks further down.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                // The new Exception copies the message and keeps the original as InnerException,
                // but its type is always System.Exception, so a caller catching a narrower type
                // such as XmlException finds the original only through InnerException.
                throw new Exception(exx.Message, exx);
            }
        }
        
        /// <summary>
        /// Yields an empty string for every link, item name and instance number; nothing in the
        /// result depends on the three arguments.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                // A long concatenates as its decimal text, so nInstance 3 appears in the label as
                // "nInstance = 3)".
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The incoming sValue is neither stored nor validated, so a following GetDataItem call
        /// still returns an empty string rather than the value just set.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // sValue is placed between quotes exactly as passed; a null sValue becomes empty
                // text in the concatenation rather than raising an error.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The screen XML node is left unchanged, so whatever the caller put into nodeScreenInfo
        /// comes back to it unaltered.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // Building this label reads nodeScreenInfo.OuterXml, so a null node raises
                // NullReferenceException inside the catch; FillMessageObject is then skipped and
                // that exception leaves in place of the wrapper.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns null for every variable name, so a caller must handle a missing global variable
        /// on each lookup.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {

                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Reports the task as handled by returning true, with an empty target URL, whatever
        /// control, event or details are passed.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // C# requires an out parameter to be assigned on every exit, so it is set before the
            // try, where it holds on both the return and the throw paths.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Reports exactly one instance for any link and item name, which matches GetDataItem
        /// returning one fixed empty value whatever instance number is asked for.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        #endregion

        /// <summary>
        /// Returns true without checking anything, so this step never blocks what follows it; the
        /// same holds for PreProcess2 and PreProcess3 below.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Mirrors PreProcess1 with its own code ILBO0012, which is also used by PreProcess2_Start,
        /// _End and _ErrHdlr.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Mirrors PreProcess1 with code ILBO0013, which is shared with the PreProcess3 start, end
        /// and error hooks.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves every control as it is; ILBO0002 in its catch is the same code the three
        /// ResetControls hooks use.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }



        /// <summary>
        /// Adds nothing to nodeScreenInfo for any tab name, so the caller receives the node as it
        /// passed it.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {

            try
            {
            }
            catch (Exception exx)
            {
                // As in UpdateScreenData, the label reads nodeScreenInfo.OuterXml, so the node
                // must be non-null for this logging path to reach FillMessageObject.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo as passed for every tab and task name; the catch needs a non-null
        /// node for the same OuterXml reason as GetScreenData.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty string as the display URL for every tab name, including a null one.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Discards both the name and the value, so no context entry survives the call.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
            }
            catch (Exception exx)
            {
                // The object value is concatenated directly, so an int 5 shows as 5 and a null
                // value shows as empty text, with no quotes around it.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Because SetContextValue stores nothing, a set followed by a get for the same name still
        /// yields null here.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                // This returns null for every context name asked for.
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        #endregion

        #region UsrDefined_Constructor(if applicable)
        /// <summary>
        /// The four constructor hooks return true with no try/catch at all, unlike every other
        /// hook, so nothing on their path is posted through FillMessageObject.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        { return true; }
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        { return true; }
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        { return true; }
        /// <summary>
        /// Returning true from each constructor stage leaves htContextItems exactly as the caller
        /// passed it.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        { return true; }
        #endregion

        #region ILBO_Events
        /// <summary>
        /// htContextItems arrives by ref, so a hook could hand the caller a different table; this
        /// one leaves the caller's reference and its contents untouched.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                // Start, End and ErrHdlr all post the same label and code ILBO0001, so the message
                // alone does not tell which stage failed.
                FillMessageObject("callvwallbasmain : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : InitializeControls()", "ILBO0001", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The catch variable is named exxx because the ref parameter exx is already in scope, and
        /// C# forbids a local with the same name as a parameter.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception exxx)
            {

                FillMessageObject("callvwallbasmain : InitializeControls()", "ILBO0001", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Takes the context table by ref and leaves it unchanged; the label and ILBO0002 match
        /// ResetControls_End and _ErrHdlr.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : ResetControls()", "ILBO0002", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The incoming exx is not read or cleared, so any decision about the original error stays
        /// with the caller.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception exxx)
            {
                FillMessageObject("callvwallbasmain : ResetControls()", "ILBO0002", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// No view information is added at the start stage; failures would post ILBO0003, the code
        /// every AddViewInfo stage uses.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The session manager and context arrive by ref after they are set up, but both references
        /// are returned to the caller as they came.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Same pass-through as the after-context stage: ISManager, ISMContext and htContextItems
        /// are not reassigned.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : AddViewInfo()", "ILBO0003", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Receives four ref arguments including the error, and like the other stages changes none
        /// of them.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception exxx)
            {
                FillMessageObject("callvwallbasmain : AddViewInfo()", "ILBO0003", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Returns null at the start stage for any control ID, matching GetControl(string) above.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {

                return null;

            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The end stage also returns null, so neither the start nor the end hook supplies a
        /// control.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns null rather than rethrowing the incoming exx; the catch uses exxx because exx
        /// names the parameter.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception exxx)
            {
                FillMessageObject("callvwallbasmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }
        /// <summary>
        /// Returns an empty string and reassigns none of its ref arguments, so sLinkID,
        /// sDataItemName and nInstance reach later stages unchanged.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The end stage likewise returns an empty string whatever data item is named.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Ignores the passed exception and returns an empty string as the item value.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception exxx)
            {

                FillMessageObject("callvwallbasmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Returns 1, the same single-instance answer as GetDataItemInstances(string, string).
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The end stage also reports one instance, so start and end agree for every link and item.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns 1 even when called with an error, rather than 0 or a rethrow.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception exxx)
            {
                FillMessageObject("callvwallbasmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// The value passed by ref is left as it is, so later stages see the same sValue the caller
        /// supplied.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// No write happens at the end stage either; ILBO0007 matches SetDataItem(string, string,
        /// long, string).
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Here the error parameter is named ex, yet the catch still uses exxx, the same name as in
        /// the other error hooks.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exxx)
            {

                FillMessageObject("callvwallbasmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Overloads GetVariable by taking two ref parameters and returns null like the
        /// single-argument form.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Unlike most hooks, each PerformTask stage turns a caught failure into a false return
        /// instead of a rethrow.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Set before the try because the catch returns normally, and C# needs sTargetURL
            // assigned on that return path too.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // After posting ILBO0009 the hook returns false with the empty sTargetURL already
                // set, and the exception goes no further.
                FillMessageObject("callvwallbasmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);

                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref and reassigns none of them before returning true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// The stage before the service call returns true whatever the event, so it never stops the
        /// service from being run.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult arrives by ref but is neither read nor changed, so a false service result
        /// still yields true from this hook.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true with an empty target URL regardless of bServiceResult, the same as the
        /// after-service stage.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// The passed ex is not inspected; the hook returns true with an empty URL whatever error
        /// reached it.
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

                FillMessageObject("callvwallbasmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo and the context table as passed at the start of the screen update.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Treats every tab name alike: no tab changes the node, so all tabs get the same
        /// pass-through.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The end stage also leaves all three ref arguments as passed; its catch needs a non-null
        /// node for OuterXml.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The error stage ignores ex and, like the others, leaves the node unchanged.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exxx)
            {

                FillMessageObject("callvwallbasmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Returns true at the start of PreProcess1, so the step goes ahead for any context table.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true at the end stage, matching the start stage.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true even when an error is passed in, rather than false or a rethrow.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exxx)
            {
                FillMessageObject("callvwallbasmain : PreProcess1()", "ILBO0011", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Returns true; failures would post ILBO0012 with the PreProcess2 label.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {


                FillMessageObject("callvwallbasmain : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// This logs with the PreProcess1 label and code ILBO0011, not PreProcess2's ILBO0012.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true at the end of PreProcess2 without touching htContextItems.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true whatever exception ex holds.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exxx)
            {

                FillMessageObject("callvwallbasmain : PreProcess2()", "ILBO0012", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Returns true at the start of PreProcess3 for any context table.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true after the service stage without reading the context table.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true at the end of PreProcess3.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true whatever exception ex holds, the same as the other PreProcess error hooks.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exxx)
            {

                FillMessageObject("callvwallbasmain : PreProcess3()", "ILBO0013", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }
        /// <summary>
        /// The start, end and error stages return null, as GetContextValue(string) does.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exxx)
            {

                FillMessageObject("callvwallbasmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// The name and value are passed by ref but neither is reassigned, so the caller's
        /// variables keep what they held.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                // As in SetContextValue, a null value appears as empty text in the label.
                FillMessageObject("callvwallbasmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Stores nothing at the end stage, matching the start stage.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The error stage also leaves the name, value and table untouched.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exxx)
            {

                FillMessageObject("callvwallbasmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Adds nothing to the screen node at the start stage; ILBO0016 is shared with
        /// GetScreenData.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The end stage also leaves nodeScreenInfo as the caller passed it.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Ignores ex and leaves the node unchanged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exxx)
            {
                FillMessageObject("callvwallbasmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Unlike most hooks, the GetTaskData stages take no context table, only the tab name, task
        /// name and node.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Leaves the node untouched at the end stage for any task name.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The error stage ignores ex; like the other two stages, its catch needs a non-null node
        /// to build the label.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exxx)
            {
                FillMessageObject("callvwallbasmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        /// <summary>
        /// Takes only the tab name, with no context table, and returns an empty URL.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty URL at the end stage too.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns an empty URL even when an error is passed in.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exxx)
            {

                FillMessageObject("callvwallbasmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }
        /// <summary>
        /// Returns true at the start for any service name; ILBO0019 appears only in the three
        /// ExecuteService hooks in this class.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {

                return true;
            }
            catch (Exception exx)
            {

                FillMessageObject("callvwallbasmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true after the service whatever sServiceName holds.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("callvwallbasmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true whatever exception ex holds, so the error stage never reports failure.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exxx)
            {
                FillMessageObject("callvwallbasmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exxx.Message);
                throw new Exception(exxx.Message, exxx);
            }
        }

        #endregion

        /// <summary>
        /// Posts a failure to the message object held in the current request's session; the
        /// arguments are reordered when passed on, as code, message and method label.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Any failure while posting is swallowed, so a logging problem never replaces the
            // exception a caller is about to rethrow or the false it is about to return.
            try
            {
                // HttpContext.Current is null outside a web request, and the session may have no
                // SessionManager entry; casting a missing entry gives null, so GetMessageObject on
                // the next line then throws NullReferenceException.
                ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage iMessage = ISManager.GetMessageObject();
                // sMethod goes third here although it is this method's first parameter; the empty
                // string and "5" are passed unchanged on every call.
                iMessage.AddMessage(sErrNumber, sErrMessage, sMethod, System.String.Empty, "5");
            }
            catch (Exception)
            {

            }

        }
    }
}
