// Does the Ramco VirtualWorks web runtime's part for one screen round of "wormntsysparam main".
using System;
using System.Collections;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;

namespace wormntsysparam_.Example
{
    /// <summary>
    /// Program drives one callout object through the runtime's hooks in the order a screen round
    /// uses them: the constructor hooks, the three PreProcess steps, PerformTask wrapped by its
    /// start and end hooks, then data items, context and display URL, and last the messages.
    /// </summary>
    public class Program
    {
        // Command line: pairs of error number and error text, each reported through FillMessageObject.
        public static void Main(string[] args)
        {
            // Open sets HttpContext.Current to a request whose session holds this manager, so it
            // has to run before FillMessageObject, whose entries are read back through oMessage at
            // the end.
            SessionManager oSessionManager = RuntimeSession.Open();
            // The next three variables are this same instance seen through three interfaces, so
            // every call below reaches one callout.
            wormntsysparammain oCallout = new wormntsysparammain();
            IILBO oILBO = oCallout;
            IContext oContext = oCallout;
            IIlboCallOut oCallOut = oCallout;
            // Every hook takes this table by ref, so a hook may replace it and later hooks see the
            // replacement.
            Hashtable htContextItems = new Hashtable();
            ISessionManager oISessionManager = oSessionManager;
            IMessage oMessage = oSessionManager.GetMessageObject();
            IScreenObjectLauncher oLauncher = null;
            IDataBroker oDataBroker = null;
            // This starting value is overwritten by PerformTask before PerformTask_End receives it
            // by ref.
            bool bServiceResult = true;
            string sTargetURL;

            Console.WriteLine("Constructor_Start: " + oCallOut.Constructor_Start(ref htContextItems));
            Console.WriteLine("Constructor_End: " + oCallOut.Constructor_End(ref htContextItems));
            Console.WriteLine("PreProcess1: " + oILBO.PreProcess1());
            Console.WriteLine("PreProcess2: " + oILBO.PreProcess2());
            Console.WriteLine("PreProcess3: " + oILBO.PreProcess3());
            // sTargetURL is an out argument of all three task calls, so each call reassigns it and
            // the printed URL is the one from PerformTask.
            Console.WriteLine("PerformTask_Start: " + oCallOut.PerformTask_Start("btnSave", "BTNCLICK", "", out sTargetURL, ref htContextItems));
            bServiceResult = oILBO.PerformTask("btnSave", "BTNCLICK", "", out sTargetURL);
            Console.WriteLine("PerformTask: " + bServiceResult + ", target URL \"" + sTargetURL + "\"");
            Console.WriteLine("PerformTask_End: " + oCallOut.PerformTask_End("btnSave", "BTNCLICK", "", out sTargetURL, ref htContextItems, ref oContext, ref oISessionManager, ref oMessage, ref oLauncher, ref oDataBroker, ref bServiceResult));
            oILBO.SetDataItem("mainscreen", "sysparamvalue", 1, "Y");
            Console.WriteLine("SetDataItem: sysparamvalue = \"Y\"");
            // This prints whatever GetDataItem returns, which need not be the "Y" set just above.
            Console.WriteLine("GetDataItem: \"" + oILBO.GetDataItem("mainscreen", "sysparamvalue", 1) + "\"");
            Console.WriteLine("GetDataItemInstances: " + oILBO.GetDataItemInstances("mainscreen", "sysparamvalue"));
            // The value goes in as the string "1", and GetContextValue returns an object, printed
            // through its ToString.
            oContext.SetContextValue("ICT_OUINSTANCE", "1");
            Console.WriteLine("SetContextValue: ICT_OUINSTANCE = 1");
            Console.WriteLine("GetContextValue: " + oContext.GetContextValue("ICT_OUINSTANCE"));
            Console.WriteLine("GetDisplayURL: \"" + oILBO.GetDisplayURL("mainscreen") + "\"");

            // Arguments are read in pairs, and the nArg + 1 check drops an unpaired last one: with
            // three arguments only args[0] and args[1] become a message, and with none no message
            // is added.
            for (int nArg = 0; nArg + 1 < args.Length; nArg += 2)
            {
                oCallout.FillMessageObject("example : Main()", args[nArg], args[nArg + 1]);
            }
            // The cast is needed because IMessage exposes no way to read entries, and it holds
            // because the stub SessionManager hands out a Message; if FillMessageObject gives an
            // empty detail and severity "5", as the tests expect, arguments E1 and bad print
            // "Message: E1 | bad | example : Main() |  | 5".
            foreach (string[] aFields in ((Message)oMessage).alMessages)
            {
                Console.WriteLine("Message: " + string.Join(" | ", aFields));
            }
        }
    }
}
