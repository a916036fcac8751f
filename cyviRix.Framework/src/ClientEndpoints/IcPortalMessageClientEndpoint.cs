/*
 * Sends a message to a patient on a client's behalf through the injected send service and passes
 * on only the Result member of that service's return value.
 */
using FrameworkBO.Server.Interfaces.DravaTo;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Framework.ClientEndpoints
{
    public class IcPortalMessageClientEndpoint : IIcPortalMessageClientEndpoint
    {
        private readonly IIcSendMessageToPatientEndpointService _sendMessageToPatientEndpointService;

        public IcPortalMessageClientEndpoint(IIcSendMessageToPatientEndpointService patientEndpointMessageService)
        {
            _sendMessageToPatientEndpointService = patientEndpointMessageService;
        }

        public IcSendMessageToPatientResponse SendMessageToPatient(IcSendMessageToPatientRequest request)
        {
            var result = _sendMessageToPatientEndpointService.SendMessageToPatientFromClient(request);
            return result.Result;
        }
    }
}
