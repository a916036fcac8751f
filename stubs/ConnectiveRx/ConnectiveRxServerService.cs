// Stands in for the ConnectiveRx login-page content, which comes from ConnectiveRx's server, an outside ad service that
// is not here and whose requests and address the tree does not give; nor does it name the setting that turns the
// content off, so it is not turned off. Fetching the content answers as the code treats an unreachable service, a
// failure saying that the service is not reachable, so the login page gets its empty content.
using System.Net;
using System.Net.Http;
using System.Xml;
using AppService.Core.Models.HomeDashboard;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces;

namespace FrameworkBO.Server.ConnectiveRx
{
    public class ConnectiveRxServerService : IConnectiveRxServerService
    {
        public bool GetLoginContentDisplayDisable()
        {
            return false;
        }

        public CommandResult<CollectiveRxLoginDto> GetConnectiveRxLoginContent()
        {
            return CommandResult.Failure<CollectiveRxLoginDto>("The ConnectiveRx service is not reachable.");
        }

        /// <summary>The text the XML answer holds.</summary>
        public string ParseResponseXml(string responseXml)
        {
            var document = new XmlDocument { XmlResolver = null };
            document.LoadXml(responseXml);
            return document.DocumentElement.InnerText;
        }

        public HttpResponseMessage GetHttpResponse(HttpRequestMessage request)
        {
            return new HttpResponseMessage(HttpStatusCode.ServiceUnavailable)
            {
                RequestMessage = request,
                ReasonPhrase = "The ConnectiveRx service is not reachable"
            };
        }
    }
}
