/*
 * Runs every test once for each of four callout class names, creating the class by name from the
 * callout assembly as the host does. Every test hands the hooks a one-entry table and checks what
 * they return: true for bool hooks, "" for strings, null for controls, variables and context
 * values, and 1 for instance counts. It also checks that every ref argument comes back as the same
 * object with the same content. The last test calls FillMessageObject twice: once with no
 * HttpContext, where it must not throw, and once with a session holding a SessionManager, where it
 * must record exactly one message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using HostStandIn;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

public class CalloutTests
{
    /// <summary>
    /// Wraps each class name in a one-element argument array, so xUnit runs each theory four times,
    /// once per class.
    /// </summary>
    public static IEnumerable<object[]> Classes()
    {
        foreach (string name in new[] { "IlboCallOutHandler", "callvwadetepmain", "callvwallbasmain", "callvwalldetmain" })
            yield return new object[] { name };
    }

    // The host loads the callout assembly and creates the screen's class by its name.
    static IIlboCallOut Create(string name)
    {
        // If the name matches no type, CreateInstance returns null. The cast passes that null
        // through, and the first hook call then throws NullReferenceException.
        return (IIlboCallOut)Assembly.Load("callvwalldet_").CreateInstance("callvwalldet_." + name);
    }

    /// <summary>
    /// Same checks identity, so a hook that swaps in an equal but new table fails. Single and Equal
    /// then catch any entry that was added, removed or changed.
    /// </summary>
    static void AssertUntouched(Hashtable handed, Hashtable items)
    {
        Assert.Same(handed, items);
        Assert.Single(items);
        Assert.Equal("value", items["key"]);
    }

    [Theory, MemberData(nameof(Classes))]
    public void ScreenConstructionPassesThrough(string name)
    {
        IIlboCallOut callout = Create(name);
        // handed keeps the original reference. Every call passes items by ref, so only this copy
        // shows whether a hook replaced the table.
        Hashtable items = new Hashtable { { "key", "value" } }, handed = items;
        ISessionManager manager = new SessionManager();
        IContext context = (IContext)callout;
        // The exception goes by ref to each error handler, but its value afterwards is never
        // checked.
        Exception ex = new Exception("failed");

        Assert.True(callout.Constructor_Start(ref items));
        callout.AddViewInfo_Start(ref items);
        callout.AddViewInfo_After_Context(ref items, ref manager, ref context);
        callout.AddViewInfo_End(ref items, ref manager, ref context);
        callout.AddViewInfo_ErrHdlr(ref items, ref manager, ref context, ref ex);
        Assert.True(callout.Constructor_After_AddViewInfo(ref items));
        callout.InitializeControls_Start(ref items);
        callout.InitializeControls_End(ref items);
        callout.InitializeControls_ErrHdlr(ref items, ref ex);
        Assert.True(callout.Constructor_After_InitializeControls(ref items));
        ((IILBO)callout).ResetControls();
        callout.ResetControls_Start(ref items);
        callout.ResetControls_End(ref items);
        callout.ResetControls_ErrHdlr(ref items, ref ex);
        Assert.True(callout.Constructor_End(ref items));
        AssertUntouched(handed, items);
    }

    [Theory, MemberData(nameof(Classes))]
    public void DataItemsGiveDefaults(string name)
    {
        IIlboCallOut callout = Create(name);
        IILBO ilbo = (IILBO)callout;
        Hashtable items = new Hashtable { { "key", "value" } }, handed = items;
        string control = "btn", link = "link", item = "item", value = "typed";
        long instance = 3;
        Exception ex = new Exception("failed");

        // A control ID with no matching control gives null, both from IILBO and from every
        // GetControl hook.
        Assert.Null(ilbo.GetControl(control));
        Assert.Null(callout.GetControl_Start(ref items, ref control));
        Assert.Null(callout.GetControl_End(ref items, ref control));
        Assert.Null(callout.GetControl_ErrHdlr(ref items, ref control, ref ex));
        Assert.Null(ilbo.GetVariable("var"));
        string variable = "var";
        Assert.Null(callout.GetVariable(ref variable, ref items));
        // An unset data item reads as "" rather than null, at every stage.
        Assert.Equal("", ilbo.GetDataItem(link, item, instance));
        Assert.Equal("", callout.GetDataItem_Start(ref link, ref item, ref instance, ref items));
        Assert.Equal("", callout.GetDataItem_End(ref link, ref item, ref instance, ref items));
        Assert.Equal("", callout.GetDataItem_ErrHdlr(ref link, ref item, ref instance, ref items, ref ex));
        // Each link and data item counts as one instance by default, even though instance 3 is
        // asked for elsewhere.
        Assert.Equal(1, ilbo.GetDataItemInstances(link, item));
        Assert.Equal(1, callout.GetDataItemInstances_Start(ref link, ref item, ref items));
        Assert.Equal(1, callout.GetDataItemInstances_End(ref link, ref item, ref items));
        Assert.Equal(1, callout.GetDataItemInstances_ErrHdlr(ref link, ref item, ref items, ref ex));
        ilbo.SetDataItem(link, item, instance, value);
        callout.SetDataItem_Start(ref link, ref item, ref instance, ref value, ref items);
        callout.SetDataItem_End(ref link, ref item, ref instance, ref value, ref items);
        callout.SetDataItem_ErrHdlr(ref link, ref item, ref instance, ref value, ref items, ref ex);
        // These checks show that none of the four SetDataItem calls rewrote the ref value or
        // instance.
        Assert.Equal("typed", value);
        Assert.Equal(3, instance);
        AssertUntouched(handed, items);
    }

    [Theory, MemberData(nameof(Classes))]
    public void TasksGoOnWithNoTarget(string name)
    {
        IIlboCallOut callout = Create(name);
        IILBO ilbo = (IILBO)callout;
        Hashtable items = new Hashtable { { "key", "value" } }, handed = items;
        IContext context = (IContext)callout;
        ISessionManager manager = new SessionManager();
        IMessage message = manager.GetMessageObject();
        IScreenObjectLauncher launcher = null;
        IDataBroker broker = null;
        // serviceResult starts false so that the check at the end shows no hook set it to true.
        bool serviceResult = false;
        string url, service = "svc";
        Exception ex = new Exception("failed");

        // url is an out parameter, so each call must assign it. Each time it must come back as "",
        // meaning the task keeps the user on the screen.
        Assert.True(callout.PerformTask_Start("btn", "click", "", out url, ref items));
        Assert.Equal("", url);
        Assert.True(callout.PerformTask_After_Context("btn", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
        Assert.Equal("", url);
        Assert.True(callout.PerformTask_Before_ExecuteService("btn", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker));
        Assert.Equal("", url);
        // The task call on IILBO sits between the before-service and after-service hooks, in the
        // same order the host follows.
        Assert.True(ilbo.PerformTask("btn", "click", "", out url));
        Assert.Equal("", url);
        Assert.True(callout.PerformTask_After_ExecuteService("btn", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
        Assert.Equal("", url);
        Assert.True(callout.PerformTask_End("btn", "click", "", out url, ref items, ref context, ref manager, ref message, ref launcher, ref broker, ref serviceResult));
        Assert.Equal("", url);
        Assert.True(callout.PerformTask_ErrHdlr("btn", "click", "", out url, ref items, ref ex));
        Assert.Equal("", url);
        // Both After_ExecuteService and End received serviceResult by ref. It is still false, so
        // neither hook overwrote it.
        Assert.False(serviceResult);

        // All three preprocess steps and their hooks return true, so the framework never stops at
        // any of them.
        Assert.True(ilbo.PreProcess1());
        Assert.True(callout.PreProcess1_Start(ref items));
        Assert.True(callout.PreProcess1_End(ref items));
        Assert.True(callout.PreProcess1_ErrHdlr(ref items, ref ex));
        Assert.True(ilbo.PreProcess2());
        Assert.True(callout.PreProcess2_Start(ref items));
        Assert.True(callout.PreProcess2_After_ExecuteService(ref items));
        Assert.True(callout.PreProcess2_End(ref items));
        Assert.True(callout.PreProcess2_ErrHdlr(ref items, ref ex));
        Assert.True(ilbo.PreProcess3());
        Assert.True(callout.PreProcess3_Start(ref items));
        Assert.True(callout.PreProcess3_After_ExecuteService(ref items));
        Assert.True(callout.PreProcess3_End(ref items));
        Assert.True(callout.PreProcess3_ErrHdlr(ref items, ref ex));
        // ExecuteService hooks return true for any service name, including "svc".
        Assert.True(callout.ExecuteService_Start(ref service));
        Assert.True(callout.ExecuteService_End(ref service));
        Assert.True(callout.ExecuteService_ErrHdlr(ref service, ref ex));
        AssertUntouched(handed, items);
    }

    [Theory, MemberData(nameof(Classes))]
    public void ScreenDataIsLeftAsHanded(string name)
    {
        IIlboCallOut callout = Create(name);
        IILBO ilbo = (IILBO)callout;
        Hashtable items = new Hashtable { { "key", "value" } }, handed = items;
        XmlDocument document = new XmlDocument();
        document.LoadXml("<screen tab=\"main\"><item name=\"a\">1</item></screen>");
        // given keeps the original node reference, to compare with after the ref calls.
        XmlNode node = document.DocumentElement, given = node;
        string tab = "main", task = "save";
        Exception ex = new Exception("failed");

        ilbo.GetScreenData(tab, node);
        callout.GetScreenData_Start(ref tab, ref node, ref items);
        callout.GetScreenData_End(ref tab, ref node, ref items);
        callout.GetScreenData_ErrHdlr(ref tab, ref node, ref items, ref ex);
        ilbo.UpdateScreenData(tab, node);
        callout.UpdateScreenData_Start(ref tab, ref node, ref items);
        callout.UpdateScreenData_Inside_SelectCase_TabName(ref tab, ref node, ref items);
        callout.UpdateScreenData_End(ref tab, ref node, ref items);
        callout.UpdateScreenData_ErrHdlr(ref tab, ref node, ref items, ref ex);
        ilbo.GetTaskData(tab, task, node);
        callout.GetTaskData_Start(ref tab, ref task, ref node);
        callout.GetTaskData_End(ref tab, ref task, ref node);
        callout.GetTaskData_ErrHdlr(ref tab, ref task, ref node, ref ex);
        // Same proves no hook replaced the node. The OuterXml check proves no attribute, child or
        // text inside it was edited.
        Assert.Same(given, node);
        Assert.Equal("<screen tab=\"main\"><item name=\"a\">1</item></screen>", node.OuterXml);
        AssertUntouched(handed, items);

        // Every stage gives an empty display URL for the "main" tab.
        Assert.Equal("", ilbo.GetDisplayURL(tab));
        Assert.Equal("", callout.GetDisplayURL_Start(ref tab));
        Assert.Equal("", callout.GetDisplayURL_End(ref tab));
        Assert.Equal("", callout.GetDisplayURL_ErrHdlr(ref tab, ref ex));
    }

    [Theory, MemberData(nameof(Classes))]
    public void ContextValuesPassThrough(string name)
    {
        IIlboCallOut callout = Create(name);
        IContext context = (IContext)callout;
        Hashtable items = new Hashtable { { "key", "value" } }, handed = items;
        string contextName = "anything";
        // given keeps the original object, to check that the ref calls to SetContextValue did not
        // replace it.
        object value = "kept", given = value;
        Exception ex = new Exception("failed");

        // Reads are checked before any value is set. Both the passed name and an unrelated one
        // give null.
        Assert.Null(context.GetContextValue(contextName));
        Assert.Null(context.GetContextValue("other"));
        Assert.Null(callout.GetContextValue_Start(ref contextName, ref items));
        Assert.Null(callout.GetContextValue_End(ref contextName, ref items));
        Assert.Null(callout.GetContextValue_ErrHdlr(ref contextName, ref items, ref ex));
        context.SetContextValue(contextName, value);
        callout.SetContextValue_Start(ref contextName, ref value, ref items);
        callout.SetContextValue_End(ref contextName, ref value, ref items);
        callout.SetContextValue_ErrHdlr(ref contextName, ref value, ref items, ref ex);
        Assert.Same(given, value);
        AssertUntouched(handed, items);
    }

    [Theory, MemberData(nameof(Classes))]
    public void FailureIsRecordedInTheSessionMessages(string name)
    {
        IIlboCallOut callout = Create(name);
        // FillMessageObject is public but on no interface, so the test looks it up by name.
        MethodInfo fill = callout.GetType().GetMethod("FillMessageObject");
        object[] failure = { "ep_ui_prf : PreProcess1()", "ILBO0011", "it failed" };

        // With no current context, the call must return normally. An exception thrown inside would
        // reach the test wrapped in TargetInvocationException and fail it.
        HttpContext.Current = null;
        fill.Invoke(callout, failure);

        SessionManager manager = new SessionManager();
        HttpContext context = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
            new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        // The manager is stored under the "SessionManager" key, the same key the host uses.
        context.Session["SessionManager"] = manager;
        HttpContext.Current = context;
        // The finally clears the static HttpContext.Current even if the call throws, so this
        // context does not leak into tests that run later.
        try
        {
            fill.Invoke(callout, failure);
        }
        finally
        {
            HttpContext.Current = null;
        }
        // Single requires exactly one entry, so a second AddMessage in this call would fail the
        // test.
        string[] entry = Assert.Single(manager.Messages.Entries);
        // Worked example: the arguments ("ep_ui_prf : PreProcess1()", "ILBO0011", "it failed")
        // become the entry (code "ILBO0011", text "it failed", method "ep_ui_prf : PreProcess1()",
        // empty detail, kind "5").
        Assert.Equal(new[] { "ILBO0011", "it failed", "ep_ui_prf : PreProcess1()", "", "5" }, entry);
    }
}
