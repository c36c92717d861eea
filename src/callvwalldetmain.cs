using System;
using System.Xml;
using System.Collections;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;

namespace callvwalldet_
{
	/// <summary>
	/// Extension hooks for one screen. The platform calls the plain interface methods, plus the
	/// _Start, _End, _After_* and _ErrHdlr callouts around each one. Every hook passes through with
	/// a neutral result: null, an empty string, true or 1.
	/// </summary>
	public class callvwalldetmain : IILBO, IContext, IIlboCallOut
    {
		/* ------------ ILBO Interface Methods [Start] ------------ */
		
		# region IILBO Methods

		//This methods is called to create a reference to a control on a specified tab of the UI
		public IControl GetControl(string sControlID)
        {
			try
			{
				// No control is supplied, so null is returned for every id.
				return null;
			}
			catch (Exception exception)
			{
				// The message text includes the control id, so the session list shows which
				// control was asked for.
				FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exception.Message);
				// The rethrow keeps the message and holds the original as InnerException. Callers
				// receive a plain Exception rather than the original type, so a catch for a
				// specific type must look at InnerException.
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method is called to get the value of a data item from the controls in UI
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
			try
			{
				// An empty string, not null, is returned for every item, so callers can use the
				// result without a null check.
				return "";
			}
			catch (Exception exception)
			{
				// The data item name and instance number are written into the message, so a
				// failure can be traced to one row of a multi-instance item.
				FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called to set the value, which is passed as parameter, to the specifed data item of the corresponding control in the UI
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
			try
			{
			}
			catch (Exception exception)
			{
				// The value being set is copied into the message text as it stands. Whatever the
				// user entered will appear in the session message list.
				FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called to load the data on a specified UI Tab
		public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
			try
			{      
			}
			catch (Exception exception)
			{
				// OuterXml of the whole screen node is read while the message is built. If
				// nodeScreenInfo is null, building the message throws before FillMessageObject
				// runs.
				FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called to get the reference to a global variable 
		public IGlobalVariable GetVariable(string sVariable)
        {
			try
			{
				// No global variable is supplied, so null is returned for every name.
				return null;
			}
			catch (Exception exception)
			{
				FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method is called when a control or application event is raised on the UI
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
			// sTargetURL is set before the try so the out parameter is assigned even if the body
			// throws. The default target is an empty string.
			sTargetURL = "";
			try
            {
				// Returning true lets event processing continue.
				return true;
			}
			catch (Exception exception)
			{
				FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called to get the count of instances of a data item
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
			try
			{
				// Reports one instance for every data item. Callers that loop over instances
				// therefore visit index 1 only, or 0 only, depending on their own base.
				return 1;
			}
			catch (Exception exception)
			{
				FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		public bool PreProcess1()
		{
			try
			{
			    // Returning true lets processing continue past this pre-process step.
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}
		public bool PreProcess2()
		{
			try
			{
			    // Returning true lets processing continue past this pre-process step.
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}
		public bool PreProcess3()
		{
			try
			{
			    // Returning true lets processing continue past this pre-process step.
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}

		#endregion

		# region IILBOContext Methods
		
		//This method is called to initialize all UI controls datasources 
		public void ResetControls()
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exception.Message);
				throw new Exception(exception.Message, exception);
            }
        }

		//This method is called get the values of the data items of web controls on the specified tab of the user interface.
		public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
        {
			try
			{
			}
            catch (Exception exception)
            {
				// OuterXml of the screen node is read while the message is built, so a null node
				// throws before FillMessageObject runs.
				FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called to perform the specified task before any event execution or service execution.
		public void GetTaskData(string sTabName, string sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
			try
			{
			}
			catch (Exception exception)
			{
				// The whole screen node is serialised into the message, so a large node makes a
				// long entry in the message list.
				FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method retuns the dispaly URL for a corresponding tab.
		public string GetDisplayURL(string sTabName)
        {
			try
			{
				// An empty URL is returned for every tab.
				return "";
			}
            catch (Exception exception)
            {
				FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method sets value to context of ILBO
		public void SetContextValue(string sContextName, Object sContextValue)
        {
			try
			{
				// No context value is stored, so GetContextValue here never reflects a value set
				// through this method.
			}
			catch (Exception exception)
			{
				// Concatenating an object uses its ToString. A null context value shows as an
				// empty string.
				FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exception.Message);
				throw new Exception(exception.Message, exception);
            }
        }

		//This method retuns value of context of ILBO
		public Object GetContextValue(string sContextName)
        {
			try
			{
				// Returns null for every context name, so no value is given, whatever name was asked for.
				return null;
			}
			catch (Exception exception)
			{
				FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		# endregion

		/* ------------ ILBO Interface Methods [End] ------------ */

		/* ------------ CALLOUT Methods [Start] ------------ */
		/* ------------ GENERIC section - Do not Remove - Do not Make Changes inside the section ------------ */

		#region CALLOUT GENERIC methods

		//This method is called before the main method
		public bool Constructor_Start(ref Hashtable htContextItems) { 
    		// The constructor callouts only rethrow. Nothing is added to the message list, so a
    		// failure here reaches the caller with no session message.
    		try
      { 
        // Returning true lets construction continue.
        return true;
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message, ex);
      }
		}


		//This method is called before the main method
		public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems) { 
		 	// Runs after view info is added. Like the other constructor callouts, it rethrows
		 	// without recording a message.
		 	try
      { 
        return true;
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message, ex);
      }
		}

		//This method is called after the main method
		public bool Constructor_After_InitializeControls(ref Hashtable htContextItems) { 
    		// Runs after controls are initialised. It rethrows without recording a message.
    		try
      { 
        return true;
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message, ex);
      }
		}

		//This method is called before the main method
		public bool Constructor_End(ref Hashtable htContextItems) { 
    		// This is the last constructor callout. It rethrows without recording a message.
    		try
      { 
        return true;
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message, ex);
      }
		}


		//This method is called before the main method
		public void InitializeControls_Start(ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				// All three InitializeControls callouts report under the same label and number, so
				// the message does not show which stage failed.
				FillMessageObject("callvwalldetmain : InitializeControls()", "ILBO0001", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public void InitializeControls_End(ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : InitializeControls()", "ILBO0001", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : InitializeControls()", "ILBO0001", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public void ResetControls_Start(ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				// All three ResetControls callouts share one label and number.
				FillMessageObject("callvwalldetmain : ResetControls()", "ILBO0002", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public void ResetControls_End(ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : ResetControls()", "ILBO0002", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : ResetControls()", "ILBO0002", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				// All AddViewInfo callouts share one label and number.
				FillMessageObject("callvwalldetmain : AddViewInfo()", "ILBO0003", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after assigning values to context object and before the execution of main method
		public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
			// The session manager and context arrive by ref, so replacing them here would replace
			// the caller's references.
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : AddViewInfo()", "ILBO0003", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
    
		//This method is called after the main method
		public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : AddViewInfo()", "ILBO0003", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : AddViewInfo()", "ILBO0003", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
			try
			{
				// A null return means this callout supplies no control.
				return null;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method is called after the main method
		public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
			try
			{
				return null;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method is called in the catch block of the method
		public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
			try
			{
				return null;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
			try
			{
				// An empty string is returned for every item.
				return "";
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method is called after the main method
		public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
			try
			{
				return "";
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method is called in the catch block of the method
		public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems,  ref Exception exx)
        {
			try
			{
				return "";
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
			try
			{
				// One instance is reported, the same as the main method.
				return 1;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
			try
			{
				return 1;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
			try
			{
				return 1;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method is called before the main method
		public IGlobalVariable GetVariable(ref  string sVariable, ref Hashtable htContextItems)
        {
			try
			{
				// This overload differs from GetVariable(string) only by its ref parameters. It
				// returns null for every name.
				return null;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method is called before the main method
		public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
			// An out parameter must be assigned on every path, the catch included, so it is set
			// before the try. The empty string is the target returned on every path.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exception.Message);
				// Unlike most hooks, the PerformTask callouts do not rethrow. The error is added
				// to the message list and false is returned, so no exception leaves these hooks.
				return false;
			}
		}

		//This method is called after assigning values to context object and before the execution of main method
		public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
			// The out target is set before the try, for the same reason as in PerformTask_Start.
			sTargetURL = "";
			try
			{
				return true;
            }
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exception.Message);
				return false;
			}
		}

		//This method is called after the execution of main method and before the execution of service
		public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
			// Runs between the main method and the service call. Returning true lets the service
			// run.
			sTargetURL = "";
			try
			{
				return true;
			}
            catch (Exception exception)
            {
				FillMessageObject("callvwalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exception.Message);
                return false;
            }
		}	
    
		//This method is called after the execution of service
		public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
			// bServiceResult is passed by ref and left as it came, so the service outcome passes
			// through unchanged.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exception.Message);
				return false;
			}
		}

		//This method is called at the end of PerformTask method, but before return statement
		public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
			// The out target is set first so every path assigns it.
			sTargetURL = "";
			try
			{
				return true;
            }
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exception.Message);
				return false;
			}
		}

		//This method is called in the catch block of the method
		public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
			// Returning true from the error handler, with an empty target, is the pass-through
			// result.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exception.Message);
				return false;
			}
		}

		//This method is called before the main method
		public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
			// Called inside the tab selection of UpdateScreenData. The tab name and node arrive by
			// ref.
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}
		
		//This method is called after the main method
		public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
			try
			{
				// Returning true lets PreProcess1 go on.
				return true;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PreProcess1()", "ILBO0011", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public bool PreProcess1_End(ref Hashtable htContextItems)
        {
			try
			{
				return true;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PreProcess1()", "ILBO0011", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
			try
			{
				return true;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PreProcess1()", "ILBO0011", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
			try
			{
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("callvwalldetmain : PreProcess2()", "ILBO0012", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}

		//This method is executed before Service method processing and executed after Pre Process class extended with hook to support Dynamic service invocation
		public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
			// Runs around the service step of PreProcess2. Returning true lets processing
			// continue.
			try
			{
				return true;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PreProcess1()", "ILBO0011", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public bool PreProcess2_End(ref Hashtable htContextItems)
        {
			try
			{
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("callvwalldetmain : PreProcess2()", "ILBO0012", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
			try
			{
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("callvwalldetmain : PreProcess2()", "ILBO0012", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
			try
			{
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("callvwalldetmain : PreProcess3()", "ILBO0013", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}

		//This method is executed after Service method processing in Pre Process class extended with hook to support Dynamic service invocation
		public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
			// Runs after the service step of PreProcess3. Returning true lets processing continue.
			try
			{
				return true;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : PreProcess1()", "ILBO0011", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public bool PreProcess3_End(ref Hashtable htContextItems)
        {
			try
			{
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("callvwalldetmain : PreProcess3()", "ILBO0013", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
			try
			{
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("callvwalldetmain : PreProcess3()", "ILBO0013", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
			try
			{
				// Returns null, as GetContextValue does.
				return null;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
			try
			{
				return null;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
			try
			{
				return null;
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
			// The GetTaskData callouts receive no context hashtable, only the tab, task and screen
			// node.
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref System.Exception ex)
        {
			try
			{
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public string GetDisplayURL_Start(ref string sTabName)
        {
			// An empty URL is returned for every tab.
			try
			{
				return "";
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public string GetDisplayURL_End(ref string sTabName)
        {
			try
			{
				return "";
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
			try
			{
				return "";
			}
			catch (Exception exception)
			{
				FillMessageObject("callvwalldetmain : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exception.Message);
				throw new Exception(exception.Message, exception);
			}
		}

		//This method is called before the main method
		public bool ExecuteService_Start(ref string sServiceName)
		{
			try
			{
			    // Returning true lets the named service run.
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("callvwalldetmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}

		//This method is called after the main method
		public bool ExecuteService_End(ref string sServiceName)
		{
			try
			{
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("callvwalldetmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}

		//This method is called in the catch block of the method
		public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
			    // Returning true from the service error handler is the pass-through result.
			    return true;
			}
			catch (Exception exception)
			{
			    FillMessageObject("callvwalldetmain : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exception.Message);
			    throw new Exception(exception.Message, exception);
			}
		}
		#endregion
	
		#region FillMessageObject method
		//This method is to add the errors into the message object
		public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			// Reports an error into the message list held by the session's "SessionManager"
			// object. Every hook calls it from its catch block before rethrowing or returning
			// false, so it must not throw itself.
			try
			{
			    // This needs a live HttpContext with session state. Outside a request, or with no
			    // "SessionManager" entry, the lookup or the cast fails. The catch below then
			    // absorbs that failure.
			    ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
			    IMessage iMsg = ISManager.GetMessageObject();
			    // The error number and the method label with its arguments go into the message, so
			    // the user's list shows which hook and which inputs failed. The remaining
			    // arguments are passed as fixed values.
			    iMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			}
			catch (Exception)
			{
				// A failure to record the message is dropped on purpose. The caller's own rethrow
				// still runs with the first exception, and that exception is not replaced by a
				// session error.
			}
		}
		#endregion

        /* ------------ CALLOUT Methods [End] ------------ */

	}
}
