using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using AspNetHost;
using Xunit;

namespace IntegrationService.Tests
{
    /// <summary>
    /// The integration service's built site served by the ASP.NET host stand-in on 127.0.0.1, called as its clients
    /// call it (SOAP over HTTP).
    /// </summary>
    public class IntegrationServiceHostTests
    {
        private static string SiteFolder => typeof(IntegrationServiceHostTests).Assembly
            .GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "SiteFolder").Value;

        [Fact]
        public void The_patient_service_answers_its_wsdl_and_refuses_a_call_without_the_windows_sign_on()
        {
            using (SiteServer server = SiteServer.Start(SiteFolder, 18071))
            using (WebClient client = new WebClient())
            {
                string wsdl = client.DownloadString(server.Prefix + "Patient.asmx?wsdl");
                Assert.Contains("FindPatient", wsdl);

                client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"http://cyviRix.Net/FindPatient\"";
                byte[] answer = client.UploadData(server.Prefix + "Patient.asmx", Encoding.UTF8.GetBytes(
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                    "<soap:Body><FindPatient xmlns=\"http://cyviRix.Net/\"><qualifier>LastName = 'Smith'</qualifier><format>PRM</format></FindPatient></soap:Body></soap:Envelope>"));

                // The service signs on with the Windows user that IIS authenticated; the stand-in host authenticates none.
                Assert.Contains("<FindPatientResult><Root xmlns=\"\"><exception><code>1</code><message>IIS authentication failure</message>",
                    Encoding.UTF8.GetString(answer));
            }
        }
    }
}
