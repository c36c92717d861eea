/*
 * Implements a set of screen hooks. The IILBO members answer direct requests for controls, data
 * items, variables, context values and screen data. The IContext members supply Start, After, End
 * and ErrHdlr stages around each of those operations. As written, each hook does no work beyond
 * returning a fixed default: null for controls, variables and context values, empty strings for
 * data items and URLs, one instance per data item, and true for tasks, pre-processing, constructor
 * and service stages. Each body sits in a try block whose catch reports through FillMessageObject
 * and rethrows, except that Constructor stages skip the report and PerformTask_ stages return
 * false instead. No fields are declared, so nothing is kept between calls.
 */
using System;
using System.Xml;
using System.Web;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace callvwalldet_
{
	/// <summary>
	/// Implements three interfaces in one class. The IILBO members are the plain entry points
	/// taking arguments by value, and the IContext members are stage hooks taking the same
	/// arguments by ref plus, in most cases, the shared htContextItems table. Both sides currently
	/// return matching defaults, so a caller sees the same result whichever path it takes.
	/// </summary>
	public class callvwadetepmain: IILBO, IContext, IIlboCallOut
	{
		#region IILBO Members

        /// <summary>
        /// Returns null for every control ID, including null or empty ones, because the region
        /// holds nothing but the return statement. Code added to the region is covered by the catch
        /// below, which labels the failure with the ID that was asked for.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                #region START | User Defined Instructions

                return null;

                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                // Records the failed call under code ILBO0004 in the session message list before
                // rethrowing. For sControlID = "btn1" the recorded method text is ep_ui_prf :
                // GetControl(sControlID = "btn1"), and an empty ID shows as two adjacent quotes.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                // Rethrows as a plain Exception with the same message and the caught exception as
                // InnerException. Callers that catch a specific exception type will see only
                // Exception and must read InnerException for the original type and stack trace.
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns an empty string for any link, item name and instance number, so every read of a
        /// data item through this screen yields "" rather than null.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            try
            {
                #region START | User Defined Instructions

 
    return "";


            #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                // The instance number is appended unquoted. With sLinkID "L1", sDataItemName "qty"
                // and nInstance 3, the recorded text ends in sDataItemName = "qty", nInstance =
                // 3), under code ILBO0005.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Discards the value it is given, so a later GetDataItem for the same link, item and
        /// instance still returns the empty string.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
            try
            {
                #region START | User Defined Instructions

                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                // The value being written is quoted into the recorded text alongside the link,
                // item and instance, so the session message under ILBO0007 shows exactly what the
                // caller tried to store.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo untouched; whatever screen XML the caller passed in comes back to
        /// it unchanged.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                #region START | User Defined Instructions


                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                // Embeds nodeScreenInfo.OuterXml, the full markup of the node and its children, in
                // the recorded text, so the length of the ILBO0010 message grows with the size of
                // the screen XML.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns null for every variable name; no IGlobalVariable is created or looked up.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                #region START | User Defined Instructions

                return null;

                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Reports success with an empty target URL for every control and event, without inspecting
        /// sEventName or sEventDetails.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            // Assigned before the try because C# requires an out parameter to be set on every path
            // that returns. Setting it first also means it holds "" if the body throws, before the
            // catch rethrows.
            sTargetURL = "";
            try
            {
                #region START | User Defined Instructions
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                // Quotes all three event arguments into the recorded text under ILBO0009; the
                // sTargetURL out value is not part of the message.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\","
                    + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Reports a single instance for any link and item name. Together with GetDataItem, a
        /// caller asking for each instance gets one empty value.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                #region START | User Defined Instructions

                return 1;
                
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns true without any check; the //none marker is the region's only content, and the
        /// result does not depend on any state.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                // Failures here are recorded as PreProcess1() under ILBO0011; PreProcess2 and
                // PreProcess3 below use ILBO0012 and ILBO0013.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        public bool PreProcess2()
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        public bool PreProcess3()
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Does nothing, so no control is cleared or reset; the catch below reports under ILBO0002,
        /// the same code as the ResetControls stages.
        /// </summary>
        public void ResetControls()
        {
            try
            {                
                #region START | User Defined Instructions

                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Leaves nodeScreenInfo as it was received, so the caller's screen XML is neither read nor
        /// filled in.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                #region START | User Defined Instructions

                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Does nothing with the tab, task or node; the catch quotes all three, including the
        /// node's full OuterXml, under ILBO0017.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
                #region START | User Defined Instructions

                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\", " +
                      " nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns an empty string for any tab name, so no display URL is offered for any tab.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                #region START | User Defined Instructions

                return "";
                
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Accepts the value and keeps nothing, since the class has no fields; GetContextValue
        /// afterwards still returns null for the same name.
        /// </summary>
        public void SetContextValue(string sContextName, Object sContextValue)
        {
            try
            {
                #region START | User Defined Instructions

                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                // sContextValue is an object joined to a string, so its ToString() text appears
                // unquoted, and a null value adds nothing because C# string concatenation treats
                // null as empty.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        public Object GetContextValue(string sContextName)
        {
            try
            {
                #region START | User Defined Instructions

                // This returns null for every context name, as GetContextValue_Start and _End do.
                return null;

                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                // Recorded under ILBO0014 with the name quoted; a null name appears as two
                // adjacent quotes.
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region IContext Members

        /// <summary>
        /// Returns true with htContextItems untouched. Because the parameter is by ref, code in the
        /// region could replace the caller's table, not only change its entries.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                // The four Constructor stages rethrow without calling FillMessageObject, so a
                // failure in them leaves no entry in the session message list, unlike every other
                // hook here.
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Same shape as Constructor_Start: returns true and leaves the context table as received.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns true with no work; sits between control initialisation and Constructor_End by
        /// its name, but nothing here depends on that order.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns true; the last of the four Constructor stages, each of which has the same empty
        /// body and the same report-free catch.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                throw new Exception(exp.Message, exp);
            }
        }

		/// <summary>
		/// No work. All three InitializeControls stages record failures as InitializeControls()
		/// under ILBO0001, so the message text alone does not tell which stage failed.
		/// </summary>
		public void InitializeControls_Start( ref Hashtable htContextItems)
		{
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : InitializeControls()", "ILBO0001", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Same empty body and the same ILBO0001 label as the Start stage.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : InitializeControls()", "ILBO0001", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Receives the failing exception by ref as exx but neither reads nor replaces it, so the
        /// exception the caller holds is unchanged after this stage.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : InitializeControls()", "ILBO0001", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        
		#region ResetControls Event

		/// <summary>
		/// No work. ResetControls_Start, _End and _ErrHdlr share the label ResetControls() and code
		/// ILBO0002 with the direct ResetControls member.
		/// </summary>
		public void ResetControls_Start(ref Hashtable htContextItems)
		{
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : ResetControls()", "ILBO0002", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Empty end stage, recorded the same way as ResetControls_Start.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : ResetControls()", "ILBO0002", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Leaves exx as received, so the caller's exception is neither swallowed nor replaced.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : ResetControls()", "ILBO0002", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region AddViewInfo Event

		/// <summary>
		/// No work. All four AddViewInfo stages report under ILBO0003 with the same argument-free
		/// label.
		/// </summary>
		public void AddViewInfo_Start( ref Hashtable htContextItems)
		{
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : AddViewInfo()", "ILBO0003", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// The session manager and context arrive by ref, so code here could swap the caller's
        /// references. This stage leaves both as they were.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : AddViewInfo()", "ILBO0003", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Receives the same three by-ref arguments as After_Context and, like it, changes none of
        /// them.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : AddViewInfo()", "ILBO0003", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Takes the exception by ref as exx alongside the session objects; none of them are
        /// modified.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : AddViewInfo()", "ILBO0003", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region GetControl Event

        /// <summary>
        /// Returns null for any control ID; sControlID is by ref, so a change made here would be
        /// seen by the caller, but none is made.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                #region START | User Defined Instructions
                return null;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Returns null, the same as GetControl_Start and the direct GetControl member.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                #region START | User Defined Instructions
                return null;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Returns null in place of a control when called with an exception, leaving exx as
        /// received.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                #region START | User Defined Instructions
                return null;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

		#endregion

		#region GetDataItem Event

        /// <summary>
        /// The link, item name and instance arrive by ref, so code in the region could redirect the
        /// lookup the caller goes on to make. As written it returns "" and changes none of them.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                return "";
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Returns an empty string, matching GetDataItem_Start and the direct GetDataItem member.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                return "";
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Returns "" for the failed lookup and leaves exx unchanged.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                #region START | User Defined Instructions
                return "";
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region GetDataItemInstances Event

        /// <summary>
        /// Returns 1 for any link and item, matching the direct GetDataItemInstances member.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                return 1;            
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns 1, the same count as the Start stage.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                return 1;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Returns 1 when called with an exception, so an error stage reports the same single
        /// instance as the normal path.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                #region START | User Defined Instructions
                return 1;

                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region SetDataItem Event

        /// <summary>
        /// sValue is by ref, so code in the region could rewrite the value before the caller uses
        /// it; here it is left as received and nothing is stored.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Empty end stage; the recorded text under ILBO0007 quotes sValue the same way as the
        /// Start stage.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Receives the exception as ex and does nothing with it.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

		#endregion

		#region GetVariable Event

        /// <summary>
        /// Overloads GetVariable(string) by taking the name by ref plus the context table; both
        /// return null for every name.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                return null;
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

		#endregion

		#region PerformTask Event

        /// <summary>
        /// Unlike the direct PerformTask member, this stage's catch returns false instead of
        /// rethrowing, so a failure here reaches the caller as a false result with a session
        /// message rather than as an exception.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            // Set before the try so the out parameter has a value on both the true path and the
            // catch's false path.
            sTargetURL = "";

            try
            {
                #region START |  User Defined Instructions
                return true;
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PerformTask(sControlID = \"" + sControlID + "\","
                    + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                // The exception is reported, not rethrown; the caller sees only false, and
                // sTargetURL stays "".
                return false;
            }
        }

        /// <summary>
        /// Receives the session, message, launcher and broker objects by ref along with the context
        /// table; none are used or replaced, and the stage returns true.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL,
             ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
                  ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Assigned first for the same reason as in PerformTask_Start: every return path,
            // including the catch's false, must leave the out parameter set.
            sTargetURL = "";

            try
            {
                #region START |  User Defined Instructions
                return true;
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PerformTask(sControlID = \"" + sControlID + "\","
                    + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Same parameters as After_Context; returns true without touching the service objects, so
        /// nothing here stops the step its name points to.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, 
              ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, 
                    ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";

            try
            {
                #region START |  User Defined Instructions
                return true;

                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PerformTask(sControlID = \"" + sControlID + "\","
                    + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                return false;
            }
        }


        /// <summary>
        /// bServiceResult arrives by ref but is not read, so this stage returns true whether the
        /// service call reported success or failure.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, 
              ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler,
                    ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";

            try
            {
                #region START |  User Defined Instructions
                return true;
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PerformTask(sControlID = \"" + sControlID + "\","
                    + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                return false;
            }
        }
        /// <summary>
        /// Also given bServiceResult by ref and ignores it; returns true with an empty target URL.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems,
              ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";

            try
            {
                #region START |  User Defined Instructions
                return true;
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PerformTask(sControlID = \"" + sControlID + "\","
                    + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true even when called with an exception, and leaves ex unchanged.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";

            try
            {
                #region START |  User Defined Instructions
                return true;

                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PerformTask(sControlID = \"" + sControlID + "\","
                    + "  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exp.Message);
                // A failure inside the error stage is reported under ILBO0009 and turned into
                // false, not thrown.
                return false;
            }
        }

		#endregion

		#region UpdateScreenData Event

        /// <summary>
        /// No work; the tab name and node are by ref and left as received.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : UpdateScreenData(sTabName = \"" + sTabName + "\","
                    + " nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        
        /// <summary>
        /// Empty stage with the same parameters and the same ILBO0010 reporting as
        /// UpdateScreenData_Start.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : UpdateScreenData(sTabName = \"" + sTabName + "\","
                    + " nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

        /// <summary>
        /// Empty end stage; the node comes back unchanged.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : UpdateScreenData(sTabName = \"" + sTabName + "\","
                    + " nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Leaves ex and the node as received.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : UpdateScreenData(sTabName = \"" + sTabName + "\","
                    + " nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region PreProcess 1 Event

        /// <summary>
        /// Returns true; PreProcess1 has Start, End and ErrHdlr stages only, while PreProcess2 and
        /// PreProcess3 also have an After_ExecuteService stage.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
        /// <summary>
        /// Returns true with the context table untouched.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
        /// <summary>
        /// Returns true when called with an exception and leaves ex unchanged.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
		#endregion

		#region PreProcess 2 Event

        /// <summary>
        /// Returns true; the PreProcess2 stages report failures under ILBO0012.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess2()", "ILBO0012", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }

        /// <summary>
        /// Returns true with no work and leaves the context table as received.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }

        /// <summary>
        /// Returns true, like the other PreProcess2 stages.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess2()", "ILBO0012", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
        /// <summary>
        /// Returns true when called with an exception, without reading or replacing ex.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess2()", "ILBO0012", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
		#endregion

		#region PreProcess 3 Event

        /// <summary>
        /// Returns true; the PreProcess3 stages report failures under ILBO0013.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess3()", "ILBO0013", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
        /// <summary>
        /// Returns true with no work.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess1()", "ILBO0011", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
        /// <summary>
        /// Returns true, like the other PreProcess3 stages.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess3()", "ILBO0013", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
        /// <summary>
        /// Returns true and leaves ex unchanged.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                #region START | User Defined Instructions
                //none
                return true;
                #endregion END   | User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : PreProcess3()", "ILBO0013", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
		#endregion

		#region GetContextValue Event

        /// <summary>
        /// These context stages return null, as GetContextValue does.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                return null;
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                // Recorded under ILBO0014 with the context name quoted, the same code the direct
                // GetContextValue member uses.
                FillMessageObject("callvwadetepmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                return null;
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Returns null for the failed lookup, leaving ex as received.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                #region START |  User Defined Instructions
                return null;
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }

		#endregion

		#region SetContextValue Event
       
        /// <summary>
        /// sContextValue is an object passed by ref, so code here could replace the value the
        /// caller goes on to use; as written it is kept as received.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : SetContextValue(sContextName = \"" + sContextName + "\", "
                    + "sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Empty end stage; nothing is stored for the name.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : SetContextValue(sContextName = \"" + sContextName + "\", "
                    + "sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Leaves ex and the value unchanged.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : SetContextValue(sContextName = \"" + sContextName + "\", "
                    + "sContextValue = " + sContextValue + ")", "ILBO0015", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region GetScreenData Event

        /// <summary>
        /// No work; the node is left unfilled, like the direct GetScreenData member.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetScreenData(sTabName = \"" + sTabName + "\", "
                    + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Empty end stage with the same ILBO0016 reporting as the Start stage.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetScreenData(sTabName = \"" + sTabName + "\", "
                    + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Leaves ex and the node as received.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetScreenData(sTabName = \"" + sTabName + "\", "
                    + "nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region GetTaskData Event

        /// <summary>
        /// Unlike most stages, the GetTaskData stages take no context table; only the tab, task
        /// name and node arrive, all by ref, and none are changed.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\", "
                    + " nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Empty end stage; the recorded text quotes the tab, the task and the node's OuterXml.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\", "
                    + " nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Leaves ex unchanged along with the three by-ref arguments.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
                #region START |  User Defined Instructions
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\", "
                    + " nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region GetDisplayURL Event

        /// <summary>
        /// Returns "" for any tab. The GetDisplayURL stages, like GetTaskData, take no context
        /// table.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                #region START |  User Defined Instructions
                return "";
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new Exception(exp.Message, exp);
            }

        }
        /// <summary>
        /// Returns an empty string, matching the Start stage and the direct GetDisplayURL member.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                #region START |  User Defined Instructions
                return "";
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Returns "" when called with an exception and leaves ex unchanged.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                #region START |  User Defined Instructions
                return "";
                #endregion END   |  User Defined Instructions
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion

		#region ExecuteService Event
        
	    /// <summary>
	    /// Returns true for any service name; the service name is by ref and left as received.
	    /// </summary>
	    public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
                // The return sits after the region, so code added in the region falls through to
                // true unless it returns earlier itself.
                return true;
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Same layout as ExecuteService_Start: an empty region followed by return true.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
                return true;
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
        /// <summary>
        /// Returns true even when called with an exception; ex is not read.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                #region START | User Defined Instructions
                #endregion END   | User Defined Instructions
                return true;
            }
            catch (Exception exp)
            {
                FillMessageObject("callvwadetepmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exp.Message);
                throw new Exception(exp.Message, exp);
            }
        }
		#endregion
        #endregion

		#region Error Handling

        /// <summary>
        /// Adds one entry to the message object of the session manager stored in the current HTTP
        /// session: the error number, the message, the method text, an empty string and a fixed
        /// "5". Every hook except the Constructor stages calls it from its catch.
        /// </summary>
        public void FillMessageObject(string sMethod, string   sErrNumber, string sErrMessage)
		{
			// Any failure while reporting is swallowed by the empty catch below, so a missing
			// session, a missing or differently typed "SessionManager" entry, or no current HTTP
			// context means nothing is recorded. The exception the caller is about to rethrow is
			// never replaced by a reporting error.
			try
			{
				// HttpContext.Current is null outside an HTTP request; with no request, reading
				// Session throws, and the catch below swallows it.
				ISessionManager sessm = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
				IMessage message = sessm.GetMessageObject();
				// Arguments go in the order number, text, method; for a GetControl failure this
				// adds "ILBO0004", the exception's message and the method text built by the
				// caller.
				message.AddMessage(sErrNumber, sErrMessage,sMethod,string.Empty,"5");

			}
			catch(Exception)
			{}
		}
    }

	#endregion
}
