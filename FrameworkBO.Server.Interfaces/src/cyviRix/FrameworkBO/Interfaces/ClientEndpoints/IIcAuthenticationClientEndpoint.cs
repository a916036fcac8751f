/*
 * Three synchronous account checks, each with its own request type: two return an
 * IcAuthenticationResult, and the third returns a portal-message authentication response.
 */
using cyviRix.FrameworkBO.DravaTo.Models;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IIcAuthenticationClientEndpoint
    {
        IcAuthenticationResult CheckPersonPracticeAccount(IcAuthenticationPatientRequest request);
        IcAuthenticationResult CheckUserAccount(IcAuthenticationUserRequest request);
        IcPortalMessageSendAuthenticationResponse CheckUserAndPatientHaveActivePortalAccounts(IcPortalMessageSendAuthenticationRequest request);
    }
}
