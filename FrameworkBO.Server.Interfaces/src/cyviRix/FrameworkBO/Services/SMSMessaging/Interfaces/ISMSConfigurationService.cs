/*
 * Contract for SMS set-up: creating mailboxes for an integration partner and reporting licensing.
 */
using System;

namespace cyviRix.FrameworkBO.Services.SMSMessaging.Interfaces
{
    public interface ISMSConfigurationService
    {
        bool CreateMailboxes(Guid integrationPartnerUid);
        bool IsSMSServiceLicensed();
    }
}
