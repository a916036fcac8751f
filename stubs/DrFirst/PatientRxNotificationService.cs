// Stand-in for the DrFirst patient Rx notification service (text messages reminding a patient to pick up a
// prescription), an outside network that can't be reached here: it is never active, SMS numbers can't be checked,
// and the eRx responses queue no notification. The request document and the saved phone numbers are the practice's own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.DrFirst
{
    public class PatientRxNotificationService : IPatientRxNotificationService
    {
        private const string Unavailable = "The patient Rx notification service is not available on this server.";

        public CorepointDirectClientUtil CorepointClientUtil { get; set; }

        public bool PatientRxNotificationIsActive(List<RelVisitMedication> rvmList)
        {
            return false;
        }

        public string CheckSMSCapabilities(PRMServerContext prmServerContext, string rxNotificationPhoneNumbers)
        {
            throw new InvalidOperationException(Unavailable);
        }

        /// <summary>The number last saved for a notification on one of the medications; null when none is.</summary>
        public string GetDefaultSMSPhoneNumber(PRMServerContext prmServerContext, List<RelVisitMedication> rvmList)
        {
            return rvmList?.Select(rvm => rvm.eRxRequest.PatientRxNotificationPhoneNumber).FirstOrDefault(phone => !string.IsNullOrEmpty(phone));
        }

        /// <summary>
        /// The number last saved for a notification on one of the patient's prescriptions - those the provider
        /// wrote first; null when none is.
        /// </summary>
        public string GetDefaultSMSPhoneNumber(PRMServerContext prmServerContext, Patient patient, Guid providerUid)
        {
            var prescriptions = new RelVisitMedicationFactory(patient.Context).Find("Visit.PatientUid = {0}", patient.PersonUid).Cast<RelVisitMedication>()
                .Where(rvm => rvm.eRxRequest != null && !string.IsNullOrEmpty(rvm.eRxRequest.PatientRxNotificationPhoneNumber))
                .OrderByDescending(rvm => rvm.Visit != null && rvm.Visit.ProviderUid == providerUid)
                .ThenByDescending(rvm => rvm.LastModifiedDate);
            return prescriptions.Select(rvm => rvm.eRxRequest.PatientRxNotificationPhoneNumber).FirstOrDefault();
        }

        public XDocument GeneratePatientRxNotificationRequest(RelVisitMedication rvm)
        {
            return new XDocument(new XElement("PatientRxNotification",
                new XElement("RelVisitMedicationUid", rvm.RelVisitMedicationUid),
                new XElement("PhoneNumber", rvm.eRxRequest.PatientRxNotificationPhoneNumber),
                new XElement("PrescriptionKind", rvm.eRxRequest.PatientRxNotificationPrescriptionKind),
                new XElement("GroupingUid", rvm.eRxRequest.PatientRxNotificationGroupingUid)));
        }

        public void ProcessNewRxResponse(IDBContext dbContext, Guid transmissionDataUid)
        {
        }

        public void ProcessRxRenewalResponse(IDBContext dbContext, Guid transmissionDataUid)
        {
        }

        public void ProcessChangeRxResponse(IDBContext dbContext, Guid transmissionDataUid)
        {
        }
    }
}
