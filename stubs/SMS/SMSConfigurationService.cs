// Stands in for the set-up of the SMS vendor's service, which is not in this repository: no mailbox can be
// created there, and the service counts as not licensed.
using System;
using cyviRix.FrameworkBO.Services.SMSMessaging.Interfaces;

namespace cyviRix.FrameworkBO.Util.SMSServices
{
    public class SMSConfigurationService : ISMSConfigurationService
    {
        public bool CreateMailboxes(Guid integrationPartnerUid)
        {
            return false;
        }

        public bool IsSMSServiceLicensed()
        {
            return false;
        }
    }
}
