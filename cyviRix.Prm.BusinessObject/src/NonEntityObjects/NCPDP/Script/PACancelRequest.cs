using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// This transaction is sent by a prescriber on initiation by the patient or on his own accord
    /// to cancel an authorization request from the health plan to prescribe a drug under the
    /// member's policy. This usually occurs when the patient was close to starting a prescribed
    /// therapy and then decided to discontinue. Since an authorization takes time to obtain, the
    /// prescriber cancels the request with a PACancelRequest and updates the patient's medical record.
    /// All payers support the PACancelRequest to remove the request from their work queues and to
    /// clear the records.
    /// </summary>
    public class PACancelRequest : RxMessageBody
    {
        public class RxCancelRequest
        {
            /// <summary>
            /// Coded reason; PANote carries any free-text explanation.
            /// </summary>
            public string CancelReasonCode { get; set; }
            /// <summary>
            /// Null means notification was not stated; it does not mean the patient was not
            /// notified.
            /// </summary>
            public Nullable<bool> IsPatientNotified { get; set; }
            /// <summary>
            /// The payer case to withdraw; without it the payer cannot find the request in its
            /// queue.
            /// </summary>
            public string PACaseID { get; set; }
            public string PANote { get; set; }
            public string[][] Extension { get; set; }
        }

        /// <summary>
        /// The remaining fields repeat the original PA request so the payer can match the
        /// cancellation.
        /// </summary>
        public RxCancelRequest Request { get; set; }
        public RxBenefitsCoordination[] BenefitsCoordination { get; set; }
        public RxFacility Facility { get; set; }
        public RxMedication MedicationPrescribed { get; set; }
        public string PAPriorityIndicator { get; set; }
        public string PAReferenceID { get; set; }
        public RxPatient Patient { get; set; }
        public RxPharmacy Pharmacy { get; set; }
        public RxProvider Prescriber { get; set; }
        public RxProvider Provider { get; set; }
        public string RequestReferenceNumber { get; set; }
        public RxProvider Supervisor { get; set; }
        public string[][] Extension { get; set; }
    }
}
