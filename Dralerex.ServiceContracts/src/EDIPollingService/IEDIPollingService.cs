/*
 * Declares a WCF contract with one web operation at EDIPolling/Import, using POST by default, that
 * takes a customerID and returns a boolean as wrapped JSON.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Dralerex.ServiceContracts.EDIPollingService
{
    [ServiceContract(ConfigurationName = "IEDIPollingService")]
    public interface IEDIPollingService
    {
        [OperationContract]
        [WebInvoke(ResponseFormat = WebMessageFormat.Json,
         BodyStyle = WebMessageBodyStyle.Wrapped,
         UriTemplate = "EDIPolling/Import")]
        bool ImportEDI(int customerID);
    }
}
