/*
 * WCF web HTTP monitoring contract with three parameterless health checks, each answering JSON,
 * plus a client interface that also exposes the endpoint it targets.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using Dralerex.ServiceContracts.Monitoring.Models;

namespace Dralerex.ServiceContracts.Monitoring
{
    [ServiceContract(ConfigurationName = "IMonitor")]
    public interface IMonitor
    {
        /// <summary>
        /// With no Method set, WebInvoke defaults to POST, and the Wrapped body style places the
        /// JSON result inside an object keyed by the operation's result name.
        /// </summary>
        [OperationContract]
        [WebInvoke(
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "AmIOnline")]
        AmIOnlineResponse AmIOnline();

        [OperationContract]
        [WebInvoke(
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "AmIFunctioning")]
        AmIFunctioningResponse AmIFunctioning();

        [OperationContract]
        [WebInvoke(
            ResponseFormat = WebMessageFormat.Json,
            BodyStyle = WebMessageBodyStyle.Wrapped,
            UriTemplate = "HowAmIPerforming")]
        HowAmIPerformingResponse HowAmIPerforming();
    }

    /// <summary>
    /// Adds the target EndpointAddress so a caller can report which service it checked.
    /// </summary>
    public interface IMonitoringClient : IMonitor
    {
        EndpointAddress ServiceAddress { get; }
    }
}
