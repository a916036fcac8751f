/*
 * Looks up a person, checks their e-mail address, and sends one plain-text portal notice through
 * the e-mail service under the PatientNotification send group. Only a missing person yields a
 * failed CommandResult. An invalid address, or any exception while sending, still yields success,
 * carrying a result whose single send status holds the reason. Callers must therefore read
 * IsSuccess on the result, not IsFailure on the command.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Notifications;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.Notifications;
using cyviRix.FrameworkBO.Services.Email.Interfaces;
using cyviRix.FrameworkBO.Util.Email;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using EmailAddress = cyviRix.FrameworkBO.Services.Email.Models.EmailAddress;
using NotificationSendGroup = cyviRix.FrameworkBO.Services.Notifications.Models.NotificationSendGroup;

namespace cyviRix.FrameworkBO.Services.Notifications
{
    /// <summary>
    /// E-mails a patient portal user (or a patient invited to the portal) that something waits in the portal,
    /// through the e-mail service. A person without a valid address, or an e-mail the service could not send,
    /// comes back as not sent with the reason in the send status.
    /// </summary>
    public class PatientPortalNotificationService : IPatientPortalNotificationService
    {
        private readonly IEmailService _emailService;

        public PatientPortalNotificationService(IEmailService emailService)
        {
            _emailService = emailService;
        }

        public CommandResult<PatientPortalNotificationResult> SendNewInfoNotification(ObjectContext objectContext, Guid personId, PatientPortalEmailNotificationEnum notification, Guid userId)
        {
            Person person = new PersonFactory(objectContext).FindObject(personId);
            // This is the only Failure path; the message is fixed and does not include the uid.
            if (person == null)
                return CommandResult.Failure<PatientPortalNotificationResult>("The person to notify was not found.");

            CommandResult<string> address = new EmailUtility().GetValidEmail(person);
            // An invalid address is reported as a not-sent result with the validator's error text,
            // not as a failed command.
            if (address.IsFailure)
                return CommandResult.Success(NotSent(address.GetErrorDescription()));
            try
            {
                // The subject is also the start of the body, e.g. "Your patient portal account was
                // created: please sign in to the patient portal."
                _emailService.Send(new Email.Models.Email
                {
                    To = new List<EmailAddress> { new EmailAddress(address.Result, person.FullName) },
                    Subject = Subject(notification),
                    PlainTextContent = Subject(notification) + ": please sign in to the patient portal.",
                    NotificationSendGroup = NotificationSendGroup.PatientNotification
                }, null);
            }
            catch (Exception ex)
            {
                // Every exception, whatever its type, becomes a not-sent result with its message;
                // nothing is rethrown.
                return CommandResult.Success(NotSent(ex.Message));
            }
            return CommandResult.Success(new PatientPortalNotificationResult
            {
                IsSuccess = true,
                SentCount = 1,
                SendStatues = { new PatientPortalNotificationSendStatus { Result = new PatientPortalNotificationDelivery { Details = "Sent to " + address.Result } } }
            });
        }

        private static PatientPortalNotificationResult NotSent(string reason)
        {
            // SendStatues uses a collection initializer, which calls Add on the list the result
            // already holds, so the result type must create that list itself; IsSuccess and
            // SentCount are left at their defaults.
            return new PatientPortalNotificationResult
            {
                SendStatues = { new PatientPortalNotificationSendStatus { Result = new PatientPortalNotificationDelivery { Details = reason } } }
            };
        }

        private static string Subject(PatientPortalEmailNotificationEnum notification)
        {
            // CreateAccount and PatientRegistration share the invitation subject, the two reset
            // values share the reset subject, and any other value gets the generic new-information
            // subject.
            switch (notification)
            {
                case PatientPortalEmailNotificationEnum.CreateAccount:
                case PatientPortalEmailNotificationEnum.PatientRegistration:
                    return "You are invited to create your patient portal account";
                case PatientPortalEmailNotificationEnum.PatientPortalAccountCreation:
                    return "Your patient portal account was created";
                case PatientPortalEmailNotificationEnum.PatientPortalPasswordReset:
                case PatientPortalEmailNotificationEnum.ResetPassword:
                    return "Your patient portal password was reset";
                default:
                    return "New information is waiting in your patient portal";
            }
        }
    }
}
