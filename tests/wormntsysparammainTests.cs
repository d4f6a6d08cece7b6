using System.Collections;
using System.Web;
using Ramco.VW.RT.Web.Core;
using wormntsysparam_;
using Xunit;

namespace wormntsysparam_.Tests
{
    public class wormntsysparammainTests
    {
        [Fact]
        public void FillMessageObject_RecordsEachErrorInOrderInTheSessionMessageObject()
        {
            SessionManager oSessionManager = RuntimeSession.Open();
            wormntsysparammain oCallout = new wormntsysparammain();

            oCallout.FillMessageObject("wormntsysparammain : PreProcess1()", "ILBO0011", "first failure");
            oCallout.FillMessageObject("wormntsysparammain : PreProcess2()", "ILBO0012", "second failure");

            ArrayList alMessages = ((Message)oSessionManager.GetMessageObject()).alMessages;
            Assert.Equal(2, alMessages.Count);
            Assert.Equal(new string[] { "ILBO0011", "first failure", "wormntsysparammain : PreProcess1()", "", "5" }, (string[])alMessages[0]);
            Assert.Equal(new string[] { "ILBO0012", "second failure", "wormntsysparammain : PreProcess2()", "", "5" }, (string[])alMessages[1]);
        }

        [Fact]
        public void FillMessageObject_WithoutSession_ThrowsNothing()
        {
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
            Assert.Equal("", oILBO.GetDataItem("mainscreen", "sysparamvalue", 1));
            Assert.Equal(1, oILBO.GetDataItemInstances("mainscreen", "sysparamvalue"));
            Assert.Equal("", oILBO.GetDisplayURL("mainscreen"));
            oContext.SetContextValue("ICT_OUINSTANCE", "1");
            Assert.Equal(true, oContext.GetContextValue("ICT_OUINSTANCE"));
        }

    }
}
