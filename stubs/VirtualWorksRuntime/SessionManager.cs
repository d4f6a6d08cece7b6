// Stand-in for the Ramco VirtualWorks web runtime: its session manager and the message object it hands out.
using System.Collections;

namespace Ramco.VW.RT.Web.Core
{
    public class SessionManager : ISessionManager
    {
        private Message oMessage = new Message();

        public IMessage GetMessageObject()
        {
            return oMessage;
        }
    }

    public class Message : IMessage
    {
        // Each entry: { sErrNumber, sErrMessage, sMethod, sDetail, sSeverity }, in the order they were added.
        public ArrayList alMessages = new ArrayList();

        public void AddMessage(string sErrNumber, string sErrMessage, string sMethod, string sDetail, string sSeverity)
        {
            alMessages.Add(new string[] { sErrNumber, sErrMessage, sMethod, sDetail, sSeverity });
        }
    }
}
