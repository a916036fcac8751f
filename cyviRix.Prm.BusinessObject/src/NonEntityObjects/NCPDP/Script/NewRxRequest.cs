/*
 * Holds the fields of a new-prescription message body as a plain property bag derived from
 * RxMessageBody, with no logic beyond two ShouldSerialize methods. Pharmacy, prescriber,
 * supervisor, patient and facility sit beside three separate medication slots (requested,
 * dispensed, prescribed), so a caller fills whichever the message needs and leaves the rest null.
 * Each nullable flag is paired with a ShouldSerialize method, so a serializer that honours that
 * naming pattern leaves an unset flag out instead of writing it.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Information exchange initiated by a prescriber or a prescriber/supervisor to transmit information to a pharmacy.
    /// </summary>
    public class NewRxRequest : RxMessageBody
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
        public RxDrugAdministrationRequest DrugAdministrationRequest { get; set; }
        public string ChangeOfPrescriptionStatusFlag { get; set; }
        public string ChangeReasonText { get; set; }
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
        public RxDateRange RequestedDates { get; set; }
        public RxFillStatus FillStatus { get; set; }
        public string UrgencyIndicatorCode { get; set; }
        public string Note { get; set; }
        public string[][] Extension { get; set; }

        /// <summary>
        /// Nullable, so an absent expiration date stays distinct from DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> RequestExpirationDate { get; set; }
    }
}
