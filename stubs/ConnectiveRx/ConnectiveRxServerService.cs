// The ConnectiveRx login-page content: whether it shows is the program's setting (the product parameter
// ConnectiveRx.LoginContentDisplayDisable); the content comes from ConnectiveRx's server, an outside ad service that is
// not here and whose requests the tree does not give. Standing in for it, a request answers as an unreachable server
// does (503, naming the address: the app setting ConnectiveRxUrl, or saying that none is set), so fetching the content
// fails and the login page gets its empty content.
using System.Configuration;
using System.Net;
using System.Net.Http;
using System.Xml;
using AppService.Core.Models.HomeDashboard;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces;

namespace FrameworkBO.Server.ConnectiveRx
{
    public class ConnectiveRxServerService : IConnectiveRxServerService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public ConnectiveRxServerService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public bool GetLoginContentDisplayDisable()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ConnectiveRxServerService.GetLoginContentDisplayDisable"))
                return ListProductParameter.GetBoolValueWithDefault(context, "ConnectiveRx.LoginContentDisplayDisable", false);
        }

        /// <summary>The login content ConnectiveRx serves at its address; a failure when it can't be had.</summary>
        public CommandResult<CollectiveRxLoginDto> GetConnectiveRxLoginContent()
        {
            string url = ConfigurationManager.AppSettings["ConnectiveRxUrl"];
            if (string.IsNullOrEmpty(url))
                return CommandResult.Failure<CollectiveRxLoginDto>("The ConnectiveRx service is not reachable: no address is set (app setting ConnectiveRxUrl).");
            using (var response = GetHttpResponse(new HttpRequestMessage(HttpMethod.Get, url)))
            {
                if (!response.IsSuccessStatusCode)
                    return CommandResult.Failure<CollectiveRxLoginDto>("The ConnectiveRx service at " + url + " answered " + (int)response.StatusCode + " " + response.ReasonPhrase + ".");
                return CommandResult.Success(new CollectiveRxLoginDto { content = ParseResponseXml(response.Content.ReadAsStringAsync().Result) });
            }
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
                ReasonPhrase = "The ConnectiveRx service at " + request.RequestUri + " is not reachable"
            };
        }
    }
}
