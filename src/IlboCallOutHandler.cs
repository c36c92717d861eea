/*
 * Implements the host's screen, context and call-out interfaces with fixed answers: lookups return
 * null, an empty string or 1, actions and hooks return true, and setters and hooks leave the
 * values they are given as they are. The plain interface methods and the Start, After, End and
 * ErrHdlr trigger points mostly follow one error pattern. A catch block builds a text naming the
 * method and its arguments and passes it with an error code to FillMessageObject. It then either
 * rethrows a wrapping exception or, in the PerformTask hooks, returns false. FillMessageObject is
 * the only member that reaches shared state: the SessionManager object stored in the current HTTP
 * session, whose message object collects the error. The class holds no fields, so calls may come
 * in any order and no call depends on an earlier one.
 */
using System;
using System.Collections;
using System.Xml;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
namespace callvwalldet_
{
 /// <summary>
 /// Has no fields and declares no constructor, so an instance carries no state between calls and
 /// each returned value is a constant written in its own method.
 /// </summary>
 public class IlboCallOutHandler : IILBO,IContext,IIlboCallOut
 {
  /// <summary>
  /// Returns null for any control ID, so a caller gets no control object from this class whatever
  /// sControlID names.
  /// </summary>
  public IControl GetControl(string sControlID)
  {
   try
   {
    return null;
   }
   catch(Exception e)
   {
    // The message text quotes sControlID after the prefix ep_ui_prf. For ID "btn1" it reads
    // ep_ui_prf : GetControl(sControlID = "btn1"), which FillMessageObject stores as the method
    // text of the recorded message.
    FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", e.Message);
    // Wraps the caught exception as the inner exception of a new System.Exception with the same
    // message. A caller that catches a specific exception type sees only System.Exception and must
    // read InnerException for the original. Because FillMessageObject swallows its own failures,
    // this rethrow still runs when recording the message fails.
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Returns an empty string for every link, data item and instance number; nInstance is not
  /// range-checked, so zero or a negative number gets the same answer.
  /// </summary>
  public string GetDataItem(string sLinkID,string sDataItemName,long nInstance)
  {
   try
   {
    return "";
   }
   catch(Exception e)
   {
    // nInstance is a long and is appended without quotes. For link "L1", item "qty" and instance 3
    // the text ends sDataItemName = "qty", nInstance = 3).
    FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Accepts and discards the value; nothing is stored, so a later GetDataItem for the same link,
  /// item and instance still returns an empty string.
  /// </summary>
  public void SetDataItem(string sLinkID,string sDataItemName,long nInstance,string sValue)
  {
   try
   {

   }
   catch(Exception e)
   {
    // sValue goes into the message text in full and in quotes, so a long value gives an equally
    // long message.
    FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Makes no change to screen data; on the normal path nodeScreenInfo is neither read nor altered.
  /// </summary>
  public void UpdateScreenData(string sTabName,XmlNode nodeScreenInfo)
  {
   try
   {
    
   }
   catch(Exception e)
   {
    // Building this text reads nodeScreenInfo.OuterXml, so the node must be non-null here. With a
    // null node this line throws NullReferenceException, which leaves the catch block before the
    // message is recorded or the wrapping exception is built.
    FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Returns null for any variable name, so no global variable object comes from this class.
  /// </summary>
  public IGlobalVariable GetVariable(string sVariable)
  {
   try
   {
    return null;
   }
   catch(Exception e)
   {
    FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Reports success for every control and event while naming no target URL.
  /// </summary>
  public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
  {
   // An out parameter must be assigned on every path out of the method, including a path through
   // the catch block. Setting it before the try meets that rule once for both paths.
   sTargetURL="";
   try
   {
    return true;
   }
   catch(Exception e)
   {
    // Unlike the PerformTask_ hooks further down, which return false from their catch blocks, this
    // method records the error and then rethrows.
    FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Returns 1 for any link and data item name without checking either, so an unknown name still
  /// reports one instance.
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
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Returns true with no other work; PreProcess1, PreProcess2 and PreProcess3 differ only in the
  /// method name and error code their catch blocks report.
  /// </summary>
  public bool PreProcess1()
  {
    try
    { 
     return true;
    }
    catch(Exception e)
    {
     // Reports under code ILBO0011; PreProcess2 and PreProcess3 use ILBO0012 and ILBO0013 with the
     // same ep_ui_prf prefix.
     FillMessageObject("ep_ui_prf : PreProcess1()","ILBO0011",e.Message);
     throw new System.Exception (e.Message,e);
    }
  }
  /// <summary>
  /// Returns true whatever the state of the session or screen, since nothing is read before the
  /// return.
  /// </summary>
  public bool PreProcess2()
  {
    try
    {
     return true;
    }
    catch(Exception e)
    {
     FillMessageObject("ep_ui_prf : PreProcess2()","ILBO0012",e.Message);
     throw new System.Exception (e.Message,e);
    }
  }
  /// <summary>
  /// Same behaviour as PreProcess1 and PreProcess2: a constant true.
  /// </summary>
  public bool PreProcess3()
  {
    try
    {
     return true;            
    }
    catch(Exception e)
    {
     FillMessageObject("ep_ui_prf : PreProcess3()","ILBO0013",e.Message);
     throw new System.Exception (e.Message,e);
    }
  }
  #region Unimplemented Methods

  /// <summary>
  /// Resets nothing; the class holds no controls or fields that a reset could clear.
  /// </summary>
  public void ResetControls()
  {
   try
   {

   }
   catch(Exception e)
   {
    // Reuses code ILBO0002, the same code the ResetControls_ hooks report under the callcmnnts
    // prefix.
    FillMessageObject("ep_ui_prf : ResetControls()","ILBO0002",e.Message);
    throw new System.Exception (e.Message,e);
   }  
  }
  /// <summary>
  /// Leaves nodeScreenInfo as given. The node is passed by value, so the method could only change
  /// the node's contents, not which node the caller holds, and it changes neither.
  /// </summary>
  public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
  {
   try
   {
    
   }
   catch(Exception e)
   {
    // As in UpdateScreenData, the text dereferences nodeScreenInfo, so a null node makes this
    // catch block throw before anything is recorded.
    FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Neither sTaskName nor nodeScreenInfo is used on the normal path; the tab and task names appear
  /// only in the error text.
  /// </summary>
  public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
  {
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\" )", "ILBO0017", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Returns an empty string as the display URL for any tab name, including an empty or null one.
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
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Discards the name and value, so GetContextValue still answers null for the same name
  /// afterwards.
  /// </summary>
  public void SetContextValue(string sContextName, object sContextValue)
  {
   try
   {
    
   }
   catch(Exception e)
   {
    // sContextValue is an object joined by string concatenation, which calls its ToString and
    // turns null into an empty string. A value of 42 gives sContextValue = 42 with no quotes,
    // unlike the quoted string arguments elsewhere.
    FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// This returns null, the neutral default, whatever context name is asked for.
  /// </summary>
  public object GetContextValue(string sContextName)
  {
   try
   {
    return null;
   }
   catch(Exception e)
   {
    FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }  
  #endregion

  #region Start Methods
  /// <summary>
  /// Trigger Point for the Method,Constructor_Start
  /// </summary>
  public bool Constructor_Start(ref Hashtable htContextItems)
  {
      // Returns true and leaves htContextItems untouched. Because the table is passed by ref, a
      // hook here could replace the caller's table outright, and this one does not.
      try
      {
       return true;
      }
      catch(Exception e)
      {
       // The Constructor_ hooks rethrow without calling FillMessageObject, so a failure in them
       // adds nothing to the session's message object.
       throw new System.Exception (e.Message,e);
      }
  }
  /// <summary>
  /// Trigger Point for the Method,Constructor_After_AddViewInfo
  /// </summary>
  public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
  {
      // Same result as Constructor_Start: true, with the caller's context table unchanged.
      try
      {
       return true;
      }
      catch(Exception e)
      {
       throw new System.Exception (e.Message,e);
      }
  }
  /// <summary>
  /// Trigger Point for the Method,Constructor_After_InitializeControls
  /// </summary>
  public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
  {
      // Returns true; the context table passed by ref is neither read nor replaced.
      try
      {
       return true;
      }
      catch(Exception e)
      {
       throw new System.Exception (e.Message,e);
      }
  }
  /// <summary>
  /// Trigger Point for the Method,Constructor_End
  /// </summary>
  public bool Constructor_End(ref Hashtable htContextItems)
  {
     // Returns true, as the other Constructor_ hooks do.
     try
     {
      return true;
     }
     catch(Exception e)
     {
      throw new System.Exception (e.Message,e);
     }
  }
  /// <summary>
  /// Trigger Point for the Method,InitializeControls_Start
  /// </summary> 
  public void InitializeControls_Start(ref Hashtable htContextItems)
  {
   // Does nothing with htContextItems. The InitializeControls hooks report errors under the prefix
   // callcmnnts rather than the ep_ui_prf prefix of the plain interface methods.
   try
   {
    
   }
   catch(Exception e)
   {
    // The three InitializeControls hooks build the same message text and code, so a recorded
    // message does not show which of them raised it.
    FillMessageObject("callcmnnts : InitializeControls()","ILBO0001",e.Message);
    throw new System.Exception (e.Message,e);
   }
   
  }
  /// <summary>
  /// Trigger Point for the Method,InitializeControls_End
  /// </summary>
  public void InitializeControls_End(ref Hashtable htContextItems)
  {
     // Like InitializeControls_Start, this hook leaves the context table as passed.
     try
     {
      
     }
     catch(Exception e)
     {
      FillMessageObject("callcmnnts : InitializeControls()","ILBO0001",e.Message);
      throw new System.Exception (e.Message,e);
     }
  }
  /// <summary>
  /// Trigger Point for the Method,InitializeControls_ErrHdlr
  /// </summary>
  public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
  {
      // Receives the failing exception by ref as exx but neither reads nor replaces it, so the
      // caller keeps the exception it passed in.
      try
      {
       
      }
      catch(Exception e)
      {
       FillMessageObject("callcmnnts : InitializeControls()","ILBO0001",e.Message);
       throw new System.Exception (e.Message,e);
      }
  }
  /// <summary>
  /// Trigger Point for the Method,ResetControls_Start
  /// </summary>
  public void ResetControls_Start(ref Hashtable htContextItems)
  {
   // Leaves htContextItems as passed; this and the other ResetControls hooks report under code
   // ILBO0002.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : ResetControls()","ILBO0002",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,ResetControls_End
  /// </summary>
  public void ResetControls_End(ref Hashtable htContextItems)
  {
   // No work on the normal path; the table passed by ref stays the caller's own.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : ResetControls()","ILBO0002",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,ResetControls_ErrHdlr
  /// </summary>
  public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
  {
      // exx is left as given, so the caller's exception is neither cleared nor swapped.
      try
      {
       
      }
      catch(Exception e)
      {
       FillMessageObject("callcmnnts : ResetControls()","ILBO0002",e.Message);
       throw new System.Exception (e.Message,e);
      }
  }
  /// <summary>
  /// Trigger Point for the Method,AddViewInfo_Start
  /// </summary>
  public void AddViewInfo_Start(ref Hashtable htContextItems)
  {
   // Does nothing with the context table; the AddViewInfo hooks share code ILBO0003.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : AddViewInfo()","ILBO0003",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,AddViewInfo_After_Context
  /// </summary>
  public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
  {
   // ISManager and ISMContext arrive by ref, so a hook here could swap the caller's session
   // manager or context object; this one leaves both as passed.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : AddViewInfo()","ILBO0003",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,AddViewInfo_End
  /// </summary>
  public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
  {
   // Same as AddViewInfo_After_Context: the table, session manager and context are all left
   // unchanged.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : AddViewInfo()","ILBO0003",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,AddViewInfo_ErrHdlr
  /// </summary>
  public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
  {
   // The exception exx and the three other ref arguments come back to the caller exactly as they
   // went in.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : AddViewInfo()","ILBO0003",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetControl_Start
  /// </summary>
  public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
  {
   // Returns null, the same answer as GetControl, for any control ID; sControlID is by ref and
   // stays unchanged.
   try
   {
    return null;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetControl_End
  /// </summary>
  public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
  {
   // Returns null whatever control ID is passed.
   try
   {
    return null;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetControl_ErrHdlr
  /// </summary>
  public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
  {
   // Returns null and leaves exx as given.
   try
   {
    return null;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetControl(sControlID = \"" + sControlID + "\")","ILBO0004",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetDataItem_Start
  /// </summary>
  public string GetDataItem_Start(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref Hashtable htContextItems)
  {
   // Returns an empty string; sLinkID, sDataItemName and nInstance are by ref and are left as
   // passed, so the caller's keys are not rewritten.
   try
   {
    return "";
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetDataItem_End
  /// </summary>
  public string GetDataItem_End(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref Hashtable htContextItems)
  {
   // Returns an empty string, agreeing with GetDataItem.
   try
   {
    return "";
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetDataItem_ErrHdlr
  /// </summary>
  public string GetDataItem_ErrHdlr(ref string sLinkID,ref string sDataItemName,ref long nInstance,ref Hashtable htContextItems, ref Exception exx)
  {
   // Returns an empty string whatever exception arrives in exx.
   try
   {
    return "";
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")","ILBO0005",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetDataItemInstances_Start
  /// </summary>
  public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
  {
   // Returns 1, agreeing with GetDataItemInstances, for any link and item name.
   try
   {
    return 1;
   }
   catch(Exception e)
   {
    // The text quotes both names; for link "L1" and item "qty" it ends sLinkID = "L1",
    // sDataItemName = "qty").
    FillMessageObject("callcmnnts : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetDataItemInstances_End
  /// </summary>
  public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
  {
   // Returns 1 and leaves the by-ref names unchanged.
   try
   {
    return 1;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetDataItemInstances_ErrHdlr
  /// </summary>
  public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
  {
   // Returns 1 whatever exception is passed in exx.
   try
   {
    return 1;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")","ILBO0006",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,SetDataItem_Start
  /// </summary>
  public void SetDataItem_Start( ref string sLinkID,  ref string sDataItemName,  ref long nInstance,  ref string sValue, ref Hashtable htContextItems)
  {
   // sValue is by ref, so a hook could rewrite the value the caller holds; this one leaves it as
   // given.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,SetDataItem_End
  /// </summary>
  public void SetDataItem_End( ref string sLinkID,  ref string sDataItemName,  ref long nInstance,  ref string sValue, ref Hashtable htContextItems)
  {
   // Leaves all by-ref arguments, including sValue, as passed.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,SetDataItem_ErrHdlr
  /// </summary>
  public void SetDataItem_ErrHdlr( ref string sLinkID,  ref string sDataItemName,  ref long nInstance,  ref string sValue, ref Hashtable htContextItems, ref Exception ex)
  {
   // The exception ex is left as given along with the data item arguments.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")","ILBO0007",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetVariable
  /// </summary>
  public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
  {
   // An overload of GetVariable, told apart from the interface version by its ref parameters; it
   // returns null like the plain version.
   try
   {
    return null;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PerformTask_Start
  /// </summary>
  public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
  {
   // Set before the try for the same out-parameter rule as in PerformTask, so the catch block can
   // return false with the URL already empty.
   sTargetURL="";
   try
   {
    // Returns true for every control and event name.
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",e.Message);
    // The PerformTask hooks record the error and then return false rather than rethrowing. A
    // failure reaches the caller as a false result plus an entry in the session's message object,
    // with no exception.
    return false;
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PerformTask_After_Context
  /// </summary>
  public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
  {
   // Receives the context, session manager, message, launcher and data broker objects by ref and
   // uses none of them, so the caller's references come back unchanged.
   sTargetURL="";
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",e.Message);
    return false;
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PerformTask_Before_ExecuteService
  /// </summary>
  public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
  {
   // Returns true with an empty sTargetURL; all by-ref objects are left as passed.
   sTargetURL="";
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",e.Message);
    return false;
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PerformTask_After_ExecuteService
  /// </summary>
  public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
  {
   // bServiceResult is passed by ref and left as given, and the method returns true whatever it
   // holds; with bServiceResult false the result is still true.
   sTargetURL="";
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",e.Message);
    return false;
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PerformTask_End
  /// </summary>
  public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
  {
   // Same as PerformTask_After_ExecuteService: true, an empty URL, and bServiceResult unchanged.
   sTargetURL="";
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",e.Message);
    return false;
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PerformTask_ErrHdlr
  /// </summary>
  public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
  {
   // Returns true whatever exception arrives in ex, and leaves ex as given.
   sTargetURL="";
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")","ILBO0009",e.Message);
    return false;
   }
  }
  /// <summary>
  /// Trigger Point for the Method,UpdateScreenData_Start
  /// </summary>
  public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
  {
   // No change to sTabName, nodeScreenInfo or the context table, all passed by ref.
   try
   {
    
   }
   catch(Exception e)
   {
    // Builds its text from nodeScreenInfo.OuterXml, so it needs a non-null node, as
    // UpdateScreenData does.
    FillMessageObject("callcmnnts : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,UpdateScreenData_Inside_SelectCase_TabName
  /// </summary>
  public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
  {
   // Behaves as UpdateScreenData_Start: the tab name, node and context table come back as passed.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,UpdateScreenData_End
  /// </summary>
  public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
  {
   // Leaves every by-ref argument unchanged.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,UpdateScreenData_ErrHdlr
  /// </summary>
  public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
  {
   // The exception ex is neither read nor replaced.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")","ILBO0010",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PreProcess1_Start
  /// </summary>
  public bool PreProcess1_Start( ref Hashtable htContextItems)
  {
   // Returns true; the PreProcess1 hooks report under code ILBO0011.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess1()","ILBO0011",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PreProcess1_End
  /// </summary>
  public bool PreProcess1_End( ref Hashtable htContextItems)
  {
   // Returns true with the context table unchanged.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess1()","ILBO0011",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PreProcess1_ErrHdlr
  /// </summary>
  public bool PreProcess1_ErrHdlr( ref Hashtable htContextItems, ref Exception ex)
  {
   // Returns true whatever exception is passed in ex.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess1()","ILBO0011",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PreProcess2_Start
  /// </summary>
  public bool PreProcess2_Start( ref Hashtable htContextItems)
  {
   // Returns true; the PreProcess2 hooks mostly report under code ILBO0012.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess2()","ILBO0012",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }

  /// <summary>
  /// Trigger Point for the Method,PreProcess2_After_ExecuteService
  /// </summary>
  public bool PreProcess2_After_ExecuteService( ref Hashtable htContextItems)
  {
   // Returns true and leaves the context table as passed.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess1()","ILBO0011",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PreProcess2_End
  /// </summary>
  public bool PreProcess2_End( ref Hashtable htContextItems)
  {
   // Returns true with no other work.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess2()","ILBO0012",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PreProcess2_ErrHdlr
  /// </summary>
  public bool PreProcess2_ErrHdlr( ref Hashtable htContextItems, ref Exception ex)
  {
   // Returns true and leaves ex as given.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess2()","ILBO0012",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PreProcess3_Start
  /// </summary>
  public bool PreProcess3_Start( ref Hashtable htContextItems)
  {
   // Returns true; the PreProcess3 hooks mostly report under code ILBO0013.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess3()","ILBO0013",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }

  /// <summary>
  /// Trigger Point for the Method,PreProcess3_After_ExecuteService
  /// </summary>
  public bool PreProcess3_After_ExecuteService( ref Hashtable htContextItems)
  {
   // Returns true and leaves the context table as passed.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess1()","ILBO0011",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PreProcess3_End
  /// </summary>
  public bool PreProcess3_End( ref Hashtable htContextItems)
  {
   // Returns true with no other work.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess3()","ILBO0013",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,PreProcess3_ErrHdlr
  /// </summary>
  public bool PreProcess3_ErrHdlr( ref Hashtable htContextItems, ref Exception ex)
  {
   // Returns true and leaves ex as given.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : PreProcess3()","ILBO0013",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetContextValue_Start
  /// </summary>
  public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
  {
   // The GetContextValue hooks return null, as GetContextValue itself does.
   try
   {
    return null;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetContextValue_End
  /// </summary>
  public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
  {
   try
   {
    return null;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetContextValue_ErrHdlr
  /// </summary>
  public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
  {
   // ex and the by-ref name are both left as passed.
   try
   {
    return null;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,SetContextValue_Start
  /// </summary>
  public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
  {
   // sContextValue is by ref, so a hook could swap the value the caller holds; this one leaves it
   // and the name unchanged.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,SetContextValue_End
  /// </summary>
  public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
  {
   // No change to the name, value or context table.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,SetContextValue_ErrHdlr
  /// </summary>
  public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
  {
   // Leaves ex and the other by-ref arguments as given.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetScreenData_Start
  /// </summary>
  public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
  {
   // nodeScreenInfo is by ref here, unlike in GetScreenData, so a hook could hand the caller a
   // different node; this one keeps the caller's node.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetScreenData_End
  /// </summary>
  public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
  {
   // Leaves the tab name, node and context table as passed.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetScreenData_ErrHdlr
  /// </summary>
  public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
  {
   // The exception ex is neither read nor replaced.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")","ILBO0016",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetTaskData_Start
  /// </summary>
  public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
  {
   // Unlike most hooks, the GetTaskData hooks take no htContextItems table, only the tab name,
   // task name and node.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\" )","ILBO0017",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetTaskData_End
  /// </summary>
  public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
  {
   // Leaves the by-ref tab name, task name and node unchanged.
   try
   {
   
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\" )","ILBO0017",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetTaskData_ErrHdlr
  /// </summary>
  public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
  {
   // Leaves ex and the other by-ref arguments as given.
   try
   {
    
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml +  "\" )","ILBO0017",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetDisplayURL_Start
  /// </summary>
  public string GetDisplayURL_Start(ref string sTabName)
  {
   // Returns an empty string, as GetDisplayURL does; like the GetTaskData hooks, it takes no
   // context table.
   try
   {
    return "";
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetDisplayURL_End
  /// </summary>
  public string GetDisplayURL_End(ref string sTabName)
  {
   // Returns an empty string for any tab name.
   try
   {
    return "";
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,GetDisplayURL_ErrHdlr
  /// </summary>
  public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
  {
   // Returns an empty string whatever exception arrives in ex.
   try
   {
    return "";
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : GetDisplayURL(sTabName = \"" + sTabName + "\")","ILBO0018",e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,ExecuteService_Start
  /// </summary>
  public bool ExecuteService_Start(ref string sServiceName)
  {
   // Returns true for any service name and leaves sServiceName, passed by ref, as given.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    // Code ILBO0019 appears only in the ExecuteService hooks, with the service name quoted in the
    // text.
    FillMessageObject("callcmnnts : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,ExecuteService_End
  /// </summary>
  public bool ExecuteService_End(ref string sServiceName)
  {
   // Returns true with the service name unchanged.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  /// <summary>
  /// Trigger Point for the Method,ExecuteService_ErrHdlr
  /// </summary>
  public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
  {
   // Returns true and leaves ex as given.
   try
   {
    return true;
   }
   catch(Exception e)
   {
    FillMessageObject("callcmnnts : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", e.Message);
    throw new System.Exception (e.Message,e);
   }
  }
  #endregion
  /// <summary>
  /// Records an error in the message object of the SessionManager entry held in the current HTTP
  /// session. Every exception inside is caught and dropped, so a missing HTTP context or session
  /// entry only means that nothing is recorded and nothing is thrown back to the catch block that
  /// called it.
  /// </summary>
  public void FillMessageObject(string sMethod,string sErrNumber,string sErrMessage)
  {
    try
    { 
        // A missing session entry yields null, so ISManager is null and the next line throws. A
        // stored object that is not an ISessionManager makes this cast throw InvalidCastException.
        // The empty catch absorbs both.
        ISessionManager ISManager=(ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
        // The local is named IMessage, the same as its type; within this block the name refers to
        // the variable.
        IMessage IMessage=ISManager.GetMessageObject();
        // Passes code, message and method text in that order, which differs from this method's own
        // parameter order. FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", msg) becomes
        // AddMessage("ILBO0011", msg, "ep_ui_prf : PreProcess1()", string.Empty, "5").
        IMessage.AddMessage(sErrNumber,sErrMessage,sMethod,string.Empty,"5");
    }
    catch(Exception)
    {
    }
  }
 }
}
