/*
 * Wraps the SMS configuration service for clients: activating a partner, checking the SMS license,
 * and handing out the service itself.
 */
using System;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.SMSMessaging.Interfaces;

namespace cyviRix.Framework.ClientEndpoints
{
    public class SmsClientEndpoint : ISmsClientEndpoint
    {
        private readonly ISMSConfigurationService smsConfigurationService;

        public SmsClientEndpoint(ISMSConfigurationService smsConfigurationService)
        {
            this.smsConfigurationService = smsConfigurationService;
        }
        public bool Activate(Guid integrationPartnerUid)
        {
            // Activating a partner consists solely of creating its mailboxes, and the result is
            // whatever CreateMailboxes returns.
            return this.smsConfigurationService.CreateMailboxes(integrationPartnerUid);
        }

        public ISMSConfigurationService GetSMSConfigurationService()
        {
            // Returns the injected instance itself, so callers can use the whole service directly
            // instead of going through this endpoint.
            return this.smsConfigurationService;
        }

        public bool IsSMSServiceLicensed()
        {
            return this.smsConfigurationService.IsSMSServiceLicensed();
        }
    }
}
