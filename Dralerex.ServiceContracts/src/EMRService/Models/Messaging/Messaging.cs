using System;
using System.Runtime.Serialization;


namespace Dralerex.ServiceContracts.EMRService.Models.Messaging
{
    [Serializable]
    [DataContract]
    public enum MessageType
    {
        AppointmentID = 2,

        ReferralsID = 3,

        BillingInsuranceID = 5,

        RequestCorrectionID = 7,
    }

    public struct PortalEmails
    {
        /// <summary>
        /// Resets the account
        /// </summary>
        public const string AccountReset = "AccountReset";
        /// <summary>
        /// Email that gets send to provider when new registration happens. Email has a link to login that goes to patient portal
        /// </summary>
        public const string NewRegistrationAnnouncement = "NewRegistrationAnnouncement";
        /// <summary>
        /// To patient new Registration confirmation Email tied to patient email and has a link to Activate account
        /// </summary>
        public const string NewRegistrationConfirmation = "NewRegistrationConfirmation";
        /// <summary>
        /// Any updates to patient account from third party sends an email to the primary email
        /// </summary>
        public const string ChangeReceived = "ChangeReceived";
        /// <summary>
        /// Used when a patient have a forgotten password and sends an email with a link to reset their password
        /// </summary>
        public const string ForgotPassword = "ForgotPassword";
        public const string NonUrgentMessage = "NonUrgentMessage";
        public const string UrgentMessage = "UrgentMessage";

    }

    [Serializable]
    [DataContract]
    public enum MessageTypeDescription
    {
        BillingInsurance,

        Appointments,

        Referrals
    }

    [Serializable]
    [DataContract]
    public enum RequestCorrection
    {
        /// <summary>
        /// Request to prescription
        /// </summary>
        Prescription = 2,

        /// <summary>
        /// Request to disable prescription
        /// </summary>
        DisablePrescription = 4,
    }
}
