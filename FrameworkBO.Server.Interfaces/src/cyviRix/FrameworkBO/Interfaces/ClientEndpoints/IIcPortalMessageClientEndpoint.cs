/*
 * One synchronous call that sends a message to a patient, with its own request and response types.
 */
using cyviRix.FrameworkBO.DravaTo.Models;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IIcPortalMessageClientEndpoint
    {
        IcSendMessageToPatientResponse SendMessageToPatient(IcSendMessageToPatientRequest request);
    }
}
