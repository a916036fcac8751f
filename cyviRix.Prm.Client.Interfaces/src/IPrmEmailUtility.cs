/*
 * Checks whether an email or portal message can be sent to a person, and validates email, URL and
 * direct address syntax. It also sends patient portal account notifications, new-information
 * notifications and new patient notifications.
 */
using AppService.Core.Models.Notifications;
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrmEmailUtility
    {
         bool CanSendInternetEmail(Guid toPersonUid, Guid providerUid);

        /// <summary>
        /// This overload writes back through the ref outMessage and can narrow the check by a
        /// formatting model and a notification kind, both defaulting to null.
        /// </summary>
        bool CanSendInternetEmail(Guid ToPersonUid, Guid ProviderUid,
            ref string outMessage, Guid? formattingModelId = null, PatientPortalEmailNotificationEnum? notificationEnum = null);

        /// <summary>
        /// Writes back through the ref validationMessage besides returning the bool.
        /// </summary>
        bool CanSendPrmMessageToPatientPortal(Guid toPersonUid, ref string validationMessage);

        bool IsValidEmailSyntaxOrNullOrEmpty(string emailAddress);
        bool IsValidURLSyntax(string urlAddress);

        /// <summary>
        /// Validates syntax of direct address patterns as outlined in the direct
        /// implementation guide [Transport 3.0]
        ///
        /// https://www.gpo.gov/fdsys/pkg/FR-2016-12-16/pdf/2016-30199.pdf
        ///
        /// </summary>
        /// <returns></returns>
        bool ValidateDirectAddressSyntax(string directAddress);

        void SendPatientPortalAccountNotification(Guid patientPortalUserId, PatientPortalEmailNotificationEnum notificationEnum);
        void SendPatientPortalNewInfoNotification(Guid patientPortalPatientId, PatientPortalEmailNotificationEnum notificationEnum);
        void SendNewPatientNotification(Guid patientId, Guid formattingModelId);

    }
}
