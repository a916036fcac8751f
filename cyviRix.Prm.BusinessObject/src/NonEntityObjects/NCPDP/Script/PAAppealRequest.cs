using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// This transaction is sent by the patient or by a prescriber on a patient's behalf to appeal
    /// an authorization denial from the health plan to prescribe a drug under the member's policy.
    /// </summary>
    public class PAAppealRequest : RxMessageBody
    {
        public class RxPAAppealRequest
        {
            /// <summary>
            /// Present when the appeal already has a case of its own; PACaseID points to the denied
            /// PA.
            /// </summary>
            public string AppealCaseID { get; set; }
            public Nullable<DateTime> DeadlineForReply { get; set; }
            public string PACaseID { get; set; }
            public string PANote { get; set; }
            /// <summary>
            /// Carries the answers when the appeal replies to a payer's question set.
            /// </summary>
            public RxQuestionSet QuestionSet { get; set; }
            public string[][] Extension { get; set; }
        }

        public RxPAAppealRequest Request { get; set; }
        public RxAttachment Attachment { get; set; }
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
