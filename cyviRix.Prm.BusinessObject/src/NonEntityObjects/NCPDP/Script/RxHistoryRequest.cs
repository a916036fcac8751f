/*
 * Holds a medication-history request body under RxMessageBody: the NewRxRequest-style party and
 * medication fields plus history-specific ones such as DispensingRequestCode, the PDMP states to
 * query and the requested date range. The nested RxRequestor groups the requesting person with a
 * role. RequestorRole also appears directly on the message, and the two are independent properties
 * that can hold different values. As elsewhere, the two ShouldSerialize methods keep ReturnReceipt
 * and ProhibitRenewalRequest out of serialized output while null.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Information exchange initiated by a prescriber to obtain information about dispensed prescriptions and
    /// prescriptions written for a patient.
    /// </summary>
    public class RxHistoryRequest : RxMessageBody
    {
        public RxPharmacy Pharmacy { get; set; }
        public RxProvider Prescriber { get; set; }
        public RxProvider Supervisor { get; set; }
        public RxPatient Patient { get; set; }
        public RxFacility Facility { get; set; }
        public RxMedication MedicationRequested { get; set; }
        public RxMedication MedicationDispensed { get; set; }
        public RxMedication MedicationPrescribed { get; set; }
        public RxBenefitsCoordination BenefitsCoordination { get; set; }
        public RxObservation Observation { get; set; }
        public RxAllergy[] AllergyOrAdverseEvent { get; set; }
        public RxDrugAdministrationRequest DrugAdministrationRequest { get; set; }
        public string ChangeOfPrescriptionStatusFlag { get; set; }
        public string ChangeReasonText { get; set; }
        public string DispensingRequestCode { get; set; }
        public string FollowUpRequest { get; set; }

        public Nullable<bool> ReturnReceipt { get; set; }

        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public Nullable<bool> ProhibitRenewalRequest { get; set; }

        public bool ShouldSerializeProhibitRenewalRequest()
        {
            return ProhibitRenewalRequest.HasValue;
        }

        public string RequestReferenceNumber { get; set; }
        public string MessageRequestCode { get; set; }
        public string RequestorRole { get; set; }
        /// <summary>
        /// Lists states as strings, so one request can ask several PDMPs; RxHistoryResponse returns
        /// per-state results in PDMPStatesResponded.
        /// </summary>
        public string[] PDMPStatesRequested { get; set; }
        public RxDateRange RequestedDates { get; set; }
        public RxFillStatus FillStatus { get; set; }
        public string[][] Extension { get; set; }

        public class RxRequestor
        {
            public string[][] Extension { get; set; }
            public RxPerson RequestorName { get; set; }
            public string RequestorRole { get; set; }
        }

        public RxRequestor Requestor { get; set; }
    }
}
