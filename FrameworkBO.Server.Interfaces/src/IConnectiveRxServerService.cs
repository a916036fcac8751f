/*
 * Supplies login content and its display-disable flag, parses a response XML string and sends HTTP
 * requests. The interface is marked with WcfDependencyInjection.
 */
namespace FrameworkBO.Server.Interfaces
{
    using System.Net.Http;

    using AppService.Core.Models.HomeDashboard;
    using AppService.Frameworks.Validation;


    [WcfDependencyInjection]
    public interface IConnectiveRxServerService
    {
        bool GetLoginContentDisplayDisable();

        CommandResult<CollectiveRxLoginDto> GetConnectiveRxLoginContent();

        string ParseResponseXml(string responseXml);

        HttpResponseMessage GetHttpResponse(HttpRequestMessage request);
    }
}
