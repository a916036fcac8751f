/*
 * Activation for an integration partner uid that returns a bool, access to the SMS configuration
 * service, and a licence check.
 */
using System;
using cyviRix.FrameworkBO.Services.SMSMessaging.Interfaces;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface ISmsClientEndpoint
    {
        bool Activate(Guid integrationPartnerUid);
        ISMSConfigurationService GetSMSConfigurationService();
        bool IsSMSServiceLicensed();
    }
}
