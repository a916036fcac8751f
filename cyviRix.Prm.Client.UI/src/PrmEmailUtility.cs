using System;
using System.Linq;
using System.Windows.Forms;
using AppService.Core.Models.Notifications;
using cyviRix.FrameworkBO.Interfaces.Notifications;
using cyviRix.FrameworkBO.Util.Email;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.Client.UI
{
    /// <summary>
    /// Address checks and patient portal e-mail for the client; the notices go out through the
    /// registered patient portal notification service.
    /// </summary>
    public class PrmEmailUtility : IPrmEmailUtility
    {
        public bool CanSendInternetEmail(Guid toPersonUid, Guid providerUid)
        {
            string message = null;
            return CanSendInternetEmail(toPersonUid, providerUid, ref message);
        }

        /// <summary>
        /// The person must have a well-formed e-mail address.
        /// </summary>
        public bool CanSendInternetEmail(Guid ToPersonUid, Guid ProviderUid, ref string outMessage, Guid? formattingModelId = null, PatientPortalEmailNotificationEnum? notificationEnum = null)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                Person person = new PersonFactory(objectContext).FindObject(ToPersonUid);
                var email = new EmailUtility().GetValidEmail(person);
                if (email.IsFailure)
                {
                    outMessage = email.GetValidationResultErrorMessages();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The patient must reach the portal: a portal account of his own, or an active link from a
        /// web person (a responsible party).
        /// </summary>
        public bool CanSendPrmMessageToPatientPortal(Guid toPersonUid, ref string validationMessage)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                PersonWeb personWeb = new PersonWebFactory(objectContext).FindObject(toPersonUid);
                if (personWeb != null && personWeb.PatientWebAccess)
                    return true;
                if (new RelPatientPersonWebFactory(objectContext).FindFirst("PatientUid = {0} and Inactive = {1}", toPersonUid, (short)RelPatientPersonWeb.Inactives.False) != null)
                    return true;
            }
            validationMessage = "The patient has no patient portal access.";
            return false;
        }

        public bool IsValidEmailSyntaxOrNullOrEmpty(string emailAddress)
        {
            return string.IsNullOrEmpty(emailAddress) || EmailUtility.IsValidEmailSyntax(emailAddress);
        }

        public bool IsValidURLSyntax(string urlAddress)
        {
            Uri uri;
            return Uri.TryCreate(urlAddress, UriKind.Absolute, out uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }

        /// <summary>
        /// A Direct address has the form of an e-mail address (local part @ a Direct domain).
        /// </summary>
        public bool ValidateDirectAddressSyntax(string directAddress)
        {
            return EmailUtility.IsValidEmailSyntax(directAddress);
        }

        public void SendPatientPortalAccountNotification(Guid patientPortalUserId, PatientPortalEmailNotificationEnum notificationEnum)
        {
            Send(patientPortalUserId, notificationEnum);
        }

        public void SendPatientPortalNewInfoNotification(Guid patientPortalPatientId, PatientPortalEmailNotificationEnum notificationEnum)
        {
            Send(patientPortalPatientId, notificationEnum);
        }

        /// <summary>
        /// The welcome e-mail invites the new patient to create a portal account.
        /// </summary>
        public void SendNewPatientNotification(Guid patientId, Guid formattingModelId)
        {
            Send(patientId, PatientPortalEmailNotificationEnum.CreateAccount);
        }

        /// <summary>
        /// A notice that cannot go out is reported to the user; the record it is about stays saved.
        /// </summary>
        private static void Send(Guid personUid, PatientPortalEmailNotificationEnum notification)
        {
            try
            {
                IPatientPortalNotificationService service = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPatientPortalNotificationService>();
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    var result = service.SendNewInfoNotification(objectContext, personUid, notification, PrmApplication.RuntimeContext.CurrentUserGuid);
                    if (result.IsFailure)
                        throw new InvalidOperationException(result.GetValidationResultErrorMessages());
                    if (!result.Result.IsSuccess)
                        throw new InvalidOperationException(string.Join(" ", result.Result.SendStatues.Select(s => s.Result.GetResultDetails())));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("The e-mail notice could not be sent: " + ex.Message, "Patient Portal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
