using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI
{
    public partial class MainMenu
    {
        public static void ReviewPatientTrackingEvent(Form parent, Guid patientUid)
        {
            ControlViewByKeyFilter.Open("Patient Tracking Events", nameof(ViewPatientTrackingEventsFilter), "PatientUid", patientUid);
        }

        public static void ReviewPatientDemographicsHistory(Form parent, Guid patientUid)
        {
            ControlViewByKeyFilter.Open("Patient Demographics History", nameof(ViewPatientDemographicsHistory), "PatientUid", patientUid);
        }

        /// <summary>
        /// Who the patient's records were disclosed to, when and why.
        /// </summary>
        public static void ViewReportPatientRecordDisclosureHistory(Form parent, Guid patientUid)
        {
            ControlViewByKeyFilter.Open("Patient Record Disclosure History", nameof(RecordDisclosureAudit), "PatientUid", patientUid);
        }

        /// <summary>
        /// The patient's appointments: all of them, or those from today on.
        /// </summary>
        public static void OpenPatientAppointments(Form parent, Guid patientUid, bool includePastAppointments)
        {
            ControlViewByKeyFilter.Open("Patient Appointments", nameof(ViewPatientAppointments), new[] { "PatientUid" }, new[] { patientUid },
                includePastAppointments ? null : "StartDateTime", DateTime.Today);
        }

        /// <summary>
        /// The patient's appointments from startTime on, limited to the calendar, provider and
        /// service site that are given (Guid.Empty: any).
        /// </summary>
        public static void ViewReportAppointment_AppointmentContext(Form parent, Guid appointmentUid, Guid patientUid, Guid calendarUid, Guid providerUid, Guid serviceSiteUid, DateTime startTime)
        {
            ControlViewByKeyFilter.Open("Appointments", nameof(ViewAppointment),
                new[] { "PatientUid", "CalendarUid", "ProviderUid", "ServiceSiteUid" }, new[] { patientUid, calendarUid, providerUid, serviceSiteUid },
                "StartDateTime", startTime);
        }

        /// <summary>
        /// The errors the ERA reported for one claim payment.
        /// </summary>
        public static void OpenERAErrors(Form parent, Guid eraClaimPaymentInfoUid)
        {
            ControlViewByKeyFilter.Open("ERA Errors", nameof(ViewERAErrors), "ERAClaimPaymentInfoUid", eraClaimPaymentInfoUid);
        }

        /// <summary>
        /// The credit card consent payments of the batch processes, with their errors.
        /// </summary>
        public static void OpenBatchCreditCardConsent(Form parent)
        {
            ControlViewByKeyFilter.Open("Batch Processing of Credit Card Consents", nameof(ViewBatchProcessDetailCreditCardConsents), null, Guid.Empty);
        }
    }
}
