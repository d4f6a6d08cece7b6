/*
 * xUnit tests pin down what wormntsysparammain answers through the runtime's interfaces.
 * FillMessageObject must append to the session's message object in call order, and must not throw
 * when HttpContext.Current is null. The screen and hook calls must return fixed values, regardless
 * of what was set beforehand. Each test that needs a session opens its own, so a session left by
 * another test, or the null set by the no-session test, does not carry over.
 */
using System.Collections;
using System.Web;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace wormntsysparam_.Tests
{
    public class wormntsysparammainTests
    {
        [Fact]
        public void FillMessageObject_RecordsEachErrorInOrderInTheSessionMessageObject()
        {
            // The returned manager is kept because the recorded messages are read back from it.
            SessionManager oSessionManager = RuntimeSession.Open();
            wormntsysparammain oCallout = new wormntsysparammain();

            oCallout.FillMessageObject("wormntsysparammain : PreProcess1()", "ILBO0011", "first failure");
            oCallout.FillMessageObject("wormntsysparammain : PreProcess2()", "ILBO0012", "second failure");

            ArrayList alMessages = ((Message)oSessionManager.GetMessageObject()).alMessages;
            Assert.Equal(2, alMessages.Count);
            // The record order differs from the call: FillMessageObject takes the method name
            // first, while the record stores number, text, method, an empty detail and severity
            // "5".
            Assert.Equal(new string[] { "ILBO0011", "first failure", "wormntsysparammain : PreProcess1()", "", "5" }, (string[])alMessages[0]);
            Assert.Equal(new string[] { "ILBO0012", "second failure", "wormntsysparammain : PreProcess2()", "", "5" }, (string[])alMessages[1]);
        }

        [Fact]
        public void FillMessageObject_WithoutSession_ThrowsNothing()
        {
            // With no context there is no session to reach, and the test passes only if the call
            // throws nothing.
            HttpContext.Current = null;
            new wormntsysparammain().FillMessageObject("wormntsysparammain : PreProcess1()", "ILBO0011", "no session");
        }

        [Fact]
        public void ScreenCalls_ThroughIILBOAndIContext_GetTheCalloutAnswers()
        {
            RuntimeSession.Open();
            wormntsysparammain oCallout = new wormntsysparammain();
            IILBO oILBO = oCallout;
            IContext oContext = oCallout;
            string sTargetURL;

            Assert.True(oILBO.PerformTask("btnSave", "BTNCLICK", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
            Assert.True(oILBO.PreProcess1() && oILBO.PreProcess2() && oILBO.PreProcess3());
            oILBO.SetDataItem("mainscreen", "sysparamvalue", 1, "Y");
            // The expected answer is "" although "Y" was just set, so the callout does not echo
            // set values.
            Assert.Equal("", oILBO.GetDataItem("mainscreen", "sysparamvalue", 1));
            Assert.Equal(1, oILBO.GetDataItemInstances("mainscreen", "sysparamvalue"));
            Assert.Equal("", oILBO.GetDisplayURL("mainscreen"));
            oContext.SetContextValue("ICT_OUINSTANCE", "1");
            // The expected value is the boxed bool true, not the string "1" that was set.
            Assert.Equal(true, oContext.GetContextValue("ICT_OUINSTANCE"));
        }

        [Fact]
        public void Hooks_ThroughIIlboCallOut_GetTheCalloutAnswers()
        {
            SessionManager oSessionManager = RuntimeSession.Open();
            wormntsysparammain oCallout = new wormntsysparammain();
            IIlboCallOut oCallOut = oCallout;
            Hashtable htContextItems = new Hashtable();
            IContext oContext = oCallout;
            ISessionManager oISessionManager = oSessionManager;
            IMessage oMessage = oSessionManager.GetMessageObject();
            IScreenObjectLauncher oLauncher = null;
            IDataBroker oDataBroker = null;
            bool bServiceResult = true;
            string sTargetURL;

            Assert.True(oCallOut.Constructor_Start(ref htContextItems));
            Assert.True(oCallOut.Constructor_End(ref htContextItems));
            Assert.True(oCallOut.PerformTask_Start("btnSave", "BTNCLICK", "", out sTargetURL, ref htContextItems));
            Assert.Equal("", sTargetURL);
            // The hook is expected to return true with bServiceResult true going in, and
            // sTargetURL is checked again because this call assigns it anew.
            Assert.True(oCallOut.PerformTask_End("btnSave", "BTNCLICK", "", out sTargetURL, ref htContextItems, ref oContext, ref oISessionManager, ref oMessage, ref oLauncher, ref oDataBroker, ref bServiceResult));
            Assert.Equal("", sTargetURL);
        }
    }
}
