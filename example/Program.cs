// Does the host's part for one screen: puts a session manager in the ASP.NET session, creates the
// callout class named on the command line and calls its hooks in the order of a screen's life.
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using HostStandIn;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

static class Program
{
    /// <summary>
    /// Returns 1 when the command line does not name exactly one callout class from the assembly,
    /// and 0 after every hook has run and the recorded messages are printed.
    /// </summary>
    static int Main(string[] args)
    {
        // Loads the callout assembly by its simple name. If that assembly cannot be found, Load
        // throws before usage is printed.
        Assembly assembly = Assembly.Load("callvwalldet_");
        // Collects the simple name of every type in that assembly that can be assigned to
        // IIlboCallOut. These names are what the argument is checked against and what the usage
        // line lists.
        string[] names = assembly.GetTypes().Where(t => typeof(IIlboCallOut).IsAssignableFrom(t)).Select(t => t.Name).ToArray();
        // Contains compares names exactly, so "CallVwAllDetMain" does not match
        // "callvwalldetmain".
        if (args.Length != 1 || !names.Contains(args[0]))
        {
            Console.WriteLine("usage: example.exe CLASSNAME, where CLASSNAME is one of: " + string.Join(", ", names));
            return 1;
        }

        SessionManager manager = new SessionManager();
        // Builds a bare request context with no web server, and sends the response output to
        // TextWriter.Null.
        HttpContext http = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
        // The session must be attached to the context before it can be indexed with
        // Session["SessionManager"]. Otherwise Session is null.
        SessionStateUtility.AddHttpSessionStateToContext(http, new HttpSessionStateContainer("example", new SessionStateItemCollection(),
            new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
        http.Session["SessionManager"] = manager;
        // HttpContext.Current is set last, so that callout code reading the session through it
        // finds the manager already stored.
        HttpContext.Current = http;

        // CreateInstance needs the namespace-qualified name, so the simple name from the command
        // line is given the "callvwalldet_." prefix.
        object instance = assembly.CreateInstance("callvwalldet_." + args[0]);
        // One object is viewed through three interfaces. Each cast throws InvalidCastException if
        // the class lacks that interface.
        IIlboCallOut callout = (IIlboCallOut)instance;
        IILBO ilbo = (IILBO)instance;
        IContext context = (IContext)instance;
        // This one table is passed by ref to every hook, so a hook could replace it for the hooks
        // after it.
        Hashtable items = new Hashtable();
        ISessionManager session = manager;
        // The message object is the manager's MessageList. Whatever the callout adds to it shows
        // up in manager.Messages.Entries.
        IMessage message = manager.GetMessageObject();
        // The launcher and the broker stay null, and PerformTask_End receives them that way.
        IScreenObjectLauncher launcher = null;
        IDataBroker broker = null;
        // url gets its value from each out parameter in turn. service goes by ref, so a hook could
        // rename the service.
        string url, service = "save_service";
        bool serviceResult = true;

        // Construction hooks run in screen order: start, view info, controls, end. Void hooks
        // print "done" because they have no result to show.
        Console.WriteLine("Constructor_Start: " + callout.Constructor_Start(ref items));
        callout.AddViewInfo_Start(ref items);
        Console.WriteLine("AddViewInfo_Start: done");
        Console.WriteLine("Constructor_After_AddViewInfo: " + callout.Constructor_After_AddViewInfo(ref items));
        callout.InitializeControls_Start(ref items);
        Console.WriteLine("InitializeControls_Start: done");
        Console.WriteLine("Constructor_After_InitializeControls: " + callout.Constructor_After_InitializeControls(ref items));
        Console.WriteLine("Constructor_End: " + callout.Constructor_End(ref items));
        // Preprocessing runs after construction is complete and before any task runs.
        Console.WriteLine("PreProcess1: " + ilbo.PreProcess1());
        // The save-button click passes through start, the task itself and the service hooks. Each
        // call overwrites url with its own target.
        Console.WriteLine("PerformTask_Start: " + callout.PerformTask_Start("btnSave", "click", "", out url, ref items) + ", target URL \"" + url + "\"");
        Console.WriteLine("PerformTask: " + ilbo.PerformTask("btnSave", "click", "", out url) + ", target URL \"" + url + "\"");
        Console.WriteLine("ExecuteService_Start: " + callout.ExecuteService_Start(ref service));
        Console.WriteLine("ExecuteService_End: " + callout.ExecuteService_End(ref service));
        // serviceResult was set to true, and here it stands for the result of the service that
        // just ran.
        Console.WriteLine("PerformTask_End: " + callout.PerformTask_End("btnSave", "click", "", out url, ref items, ref context, ref session, ref message, ref launcher, ref broker, ref serviceResult) + ", target URL \"" + url + "\"");
        Console.WriteLine("GetDataItemInstances: " + ilbo.GetDataItemInstances("link", "item"));
        Console.WriteLine("GetDataItem: \"" + ilbo.GetDataItem("link", "item", 1) + "\"");
        ilbo.SetDataItem("link", "item", 1, "value");
        Console.WriteLine("SetDataItem: done");
        Console.WriteLine("GetControl: " + (ilbo.GetControl("btnSave") == null ? "null" : "a control"));
        Console.WriteLine("GetVariable: " + (ilbo.GetVariable("variable") == null ? "null" : "a variable"));
        // A single element is handed to both GetScreenData and UpdateScreenData, and its markup is
        // printed afterwards. Any attribute or child either call added would show up there.
        XmlDocument document = new XmlDocument();
        document.LoadXml("<screen tab=\"main\"/>");
        ilbo.GetScreenData("main", document.DocumentElement);
        ilbo.UpdateScreenData("main", document.DocumentElement);
        Console.WriteLine("GetScreenData, UpdateScreenData: " + document.DocumentElement.OuterXml);
        Console.WriteLine("GetDisplayURL: \"" + ilbo.GetDisplayURL("main") + "\"");
        context.SetContextValue("name", "value");
        Console.WriteLine("SetContextValue: done");
        // The ?? is needed because GetContextValue can return null. Concatenating a null would
        // print nothing at all.
        Console.WriteLine("GetContextValue: " + (context.GetContextValue("name") ?? "null"));

        // FillMessageObject belongs to none of the interfaces, so it is found and called by
        // reflection. Its arguments are the failing method, the message code and the message text.
        instance.GetType().GetMethod("FillMessageObject").Invoke(instance, new object[] { "example : PerformTask()", "ILBO0009", "example failure" });
        // Each entry holds five strings in AddMessage order: number, message, method, detail,
        // kind.
        foreach (string[] entry in manager.Messages.Entries)
            Console.WriteLine("message: " + string.Join(" | ", entry));
        return 0;
    }
}
