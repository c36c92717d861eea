// Stand-in for the screen framework's session manager, which the host keeps in the ASP.NET session
// under "SessionManager". Its message list keeps every entry that AddMessage is given, in order,
// with its five values, so that a caller can read them back.
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;

namespace HostStandIn
{
    public class SessionManager : ISessionManager
    {
        public readonly MessageList Messages = new MessageList();

        public IMessage GetMessageObject()
        {
            return Messages;
        }
    }

    public class MessageList : IMessage
    {
        public readonly List<string[]> Entries = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sKind)
        {
            Entries.Add(new[] { sErrNumber, sErrMessage, sMethod, sDetail, sKind });
        }
    }
}
