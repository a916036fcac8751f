using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// <para>This transaction is sent by a prescriber to request an authorization from the health plan
    /// to prescribe a drug under the member's policy.</para>
    /// <para>Health plans may reject the authorization request for many reasons, such as:
    /// <list type="">
    /// <item><description>The requested drug is not covered by the health plan.</description></item>
    /// <item><description>This prescriber is not in the health plan's formulary participating prescriber network.</description></item>
    /// <item><description>The drug is appropriate for the patient's condition.</description></item>
    /// </list>
    /// If the prescriber doesn't get a quick PA decision from the health plan,
    /// the prescriber risks a claim rejection in the future.The claims for drugs that don't get prior
    /// authorization approval may be rejected and billed back to the prescriber or the member.
    /// </para>
    /// </summary>
    public class PARequest : RxMessageBody
    {
        /// <summary>
        /// One attachment per request; this supports the clinical documents the PA summary
        /// mentions.
        /// </summary>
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

        public class RxPARequest
        {
            /// <summary>
            /// Solicited answers a payer's QuestionSet; Unsolicited is sent without one. Solicited
            /// is zero and is therefore the default.
            /// </summary>
            public enum RxQuestionSetType
            {
                Solicited,

                Unsolicited,
            }
            public RxQuestionSetType QuestionSetType { get; set; }

            /// <summary>
            /// Copied from the payer's question set so the prescriber can see the reply deadline.
            /// </summary>
            public Nullable<DateTime> DeadlineForReply { get; set; }
            /// <summary>
            /// Identifies the payer case when replying to a question set.
            /// </summary>
            public string PACaseID { get; set; }
            public RxQuestionSet QuestionSet { get; set; }
            public string[][] Extension { get; set; }
        }

        public RxPARequest Request { get; set; }
        public string RequestReferenceNumber { get; set; }
        public RxProvider Supervisor { get; set; }
        public string[][] Extension { get; set; }
    }
}
