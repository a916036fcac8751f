/*
 * Answers client authentication checks by passing each request unchanged to one of three injected
 * checking services and returning that service's result as is. The three calls are independent:
 * this class holds no state besides the service references and needs no call order.
 */
using FrameworkBO.Server.Interfaces.DravaTo;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;

namespace cyviRix.Framework.ClientEndpoints
{
    public class IcAuthenticationClientEndpoint : IIcAuthenticationClientEndpoint
    {
        private readonly IIcCheckPersonPracticeAccountService _checkPersonPracticeAccountService;
        private readonly IIcCheckUserAccountService _checkUserAccountService;
        private readonly IIcCheckUserCanSendPatientMessage _checkUserCanSendPatientMessage;

        /// <summary>
        /// Stores the three checkers as given, without null checks.
        /// </summary>
        public IcAuthenticationClientEndpoint(
            IIcCheckPersonPracticeAccountService checkPersonPracticeAccountService,
            IIcCheckUserAccountService checkUserAccountService,
            IIcCheckUserCanSendPatientMessage checkUserCanSendPatientMessage)
        {
            _checkPersonPracticeAccountService = checkPersonPracticeAccountService;
            _checkUserAccountService = checkUserAccountService;
            _checkUserCanSendPatientMessage = checkUserCanSendPatientMessage;
        }
        
        public IcAuthenticationResult CheckPersonPracticeAccount(IcAuthenticationPatientRequest request)
        {
            return _checkPersonPracticeAccountService.CheckPersonPracticeAccount(request);
        }

        public IcAuthenticationResult CheckUserAccount(IcAuthenticationUserRequest request)
        {
            return _checkUserAccountService.CheckUserAccount(request);
        }

        /// <summary>
        /// Despite the endpoint's name, the decision comes from the send-message checker's
        /// CanSendMessage, and its response is returned unchanged.
        /// </summary>
        public IcPortalMessageSendAuthenticationResponse CheckUserAndPatientHaveActivePortalAccounts (IcPortalMessageSendAuthenticationRequest request)
        {
            return _checkUserCanSendPatientMessage.CanSendMessage(request);
        }
    }
}
