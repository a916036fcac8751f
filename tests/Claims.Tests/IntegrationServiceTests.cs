/*
 * Calls the Claims web service's GetClaim inside a hand-built HttpContext that has an in-process
 * session and a generic, non-Windows principal. It expects an XML error document instead of a
 * claim: the exception message names the IIS authentication failure, and no SessionID node is
 * present.
 */
using System.IO;
using System.Security.Principal;
using System.Threading;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Xunit;

namespace Claims.Tests
{
    public class IntegrationServiceTests
    {
        [Fact]
        public void Claim_export_without_windows_authentication_answers_an_error_document()
        {
            var context = new HttpContext(new HttpRequest("", "http://integration.test/Claims.asmx", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(context, new HttpSessionStateContainer("s1", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            HttpContext.Current = context;
            // A GenericIdentity is not a Windows identity, and that is the condition under test.
            // HttpContext.Current is cleared in finally so the built context does not carry over
            // to other tests.
            Thread.CurrentPrincipal = new GenericPrincipal(new GenericIdentity("nurse"), new string[0]);
            try
            {
                XmlDocument result = new PRMIntegrationService.Claims().GetClaim("SUB-1");

                Assert.Equal("IIS authentication failure", result.SelectSingleNode("//exception/message").InnerText);
                Assert.Null(result.SelectSingleNode("//SessionID"));
            }
            finally
            {
                HttpContext.Current = null;
            }
        }
    }
}
