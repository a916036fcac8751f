// Stands in for the e-mail provider (SendGrid) services, outside services that can't be had here, as EmailService
// does: the provider is never set up, its suppressions are not mirrored (each is logged as not made) and syncing with
// it fails with EmailServiceNotSetupException.
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Email.Models;

namespace cyviRix.FrameworkBO.Services.Email
{
    public class EmailProviderService : IEmailProviderService
    {
        public bool GetIsSetup()
        {
            return false;
        }
    }

    public class SendGridSuppressionService : ISendGridSuppressionService
    {
        private const string NotSetUp = "No e-mail provider is set up: the provider's suppression of {0} in unsubscribe group {1} was not {2}.";

        public void Create(string emailAddress, string emailUnsubscribeGroupForOffice)
        {
            cyviRix.Framework.Util.Logging.MyLogger.Warn(string.Format(NotSetUp, emailAddress, emailUnsubscribeGroupForOffice, "created"));
        }

        public void Delete(string emailAddress, string emailUnsubscribeGroupForOffice)
        {
            cyviRix.Framework.Util.Logging.MyLogger.Warn(string.Format(NotSetUp, emailAddress, emailUnsubscribeGroupForOffice, "deleted"));
        }
    }

    public class EmailProviderSyncService : IEmailProviderSyncService
    {
        public void SyncSendGridProvider(Dictionary<string, EmailBlockStatus> providerBlocksOverride)
        {
            throw new EmailServiceNotSetupException("No e-mail provider is set up: the provider's blocks were not synced.");
        }
    }
}
