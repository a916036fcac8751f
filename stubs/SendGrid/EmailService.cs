// Stands in for the e-mail provider service (SendGrid), an outside service that can't be had here: no
// provider is ever set up, so sending and reading the provider's configuration fail with
// EmailServiceNotSetupException, and the provider's connection is never available.
using System;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Email
{
    public class EmailService : IEmailService
    {
        private const string NotSetUp = "No e-mail provider is set up: the e-mail service is not available on this server.";

        public bool Activate(Guid integrationPartnerUid, bool testMode)
        {
            cyviRix.Framework.Util.Logging.MyLogger.Warn(NotSetUp + " The e-mail integration partner " + integrationPartnerUid + " was not activated.");
            return false;
        }

        public Models.EmailProviderConfiguration GetEmailProviderConfiguration(WorkflowLog log)
        {
            throw new Models.EmailServiceNotSetupException(NotSetUp);
        }

        public bool GetIsProviderConnectionAvailable()
        {
            return false;
        }

        public bool ResetIsBlocked()
        {
            return false;
        }

        public Models.EmailSendResponse Send(Models.Email email, NotificationEventCallbackDefinition notificationEventCallbackDefinition)
        {
            throw new Models.EmailServiceNotSetupException(NotSetUp);
        }
    }
}
