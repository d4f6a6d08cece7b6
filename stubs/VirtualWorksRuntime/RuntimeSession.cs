// Stand-in for the Ramco VirtualWorks web runtime: the step that opens the ASP.NET session the callout reads.
using System.IO;
using System.Web;
using System.Web.SessionState;

namespace Ramco.VW.RT.Web.Core
{
    public static class RuntimeSession
    {
        // Sets HttpContext.Current to a request whose session holds a new SessionManager under "SessionManager".
        public static SessionManager Open()
        {
            HttpContext oContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            HttpSessionStateContainer oSessionState = new HttpSessionStateContainer("wormntsysparam", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(oContext, oSessionState);
            SessionManager oSessionManager = new SessionManager();
            oContext.Session["SessionManager"] = oSessionManager;
            HttpContext.Current = oContext;
            return oSessionManager;
        }
    }
}
