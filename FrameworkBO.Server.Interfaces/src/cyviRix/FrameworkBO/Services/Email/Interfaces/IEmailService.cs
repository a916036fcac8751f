/*
 * Contract for the email provider link: activating it for an integration partner, optionally in
 * test mode, reading configuration, checking the connection, resetting the blocked flag, and
 * sending one email with a callback definition.
 */
using System;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;

namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailService
    {
        bool Activate(Guid integrationPartnerUid, bool testMode);
        EmailProviderConfiguration GetEmailProviderConfiguration(WorkflowLog log);
        bool GetIsProviderConnectionAvailable();
        bool ResetIsBlocked();
        EmailSendResponse Send(Email.Models.Email email, NotificationEventCallbackDefinition notificationEventCallbackDefinition);
    }
}
