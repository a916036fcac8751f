using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// <para>This transaction is a response from the health plan to a PA Initiation Request.</para>
    /// <para>The PAInitiationResponse transmits a response by the payer to a PAInitiationRequest
    /// that the health plan has received prior authorization request for a specific type of drug.
    /// </para>
    /// </summary>
    public class PAInitiationResponse : RxMessageBody
    {
        /// <summary>
        /// Holds the payer's answer. The remaining properties echo the PAInitiationRequest fields
        /// so the reply can be matched to its request.
        /// </summary>
        public class RxPAResponse
        {
            public RxCommunicationNumber[] PayerContactCommunicationNumber { get; set; }
            public string ReferenceNumber { get; set; }
            public class RxPAResponseStatus
            {
                /// <summary>
                /// PAReasonCodeType is zero, so an unset ResponseType reads as a reason-code
                /// response, not as Open.
                /// </summary>
                public enum RxPAResponseType
                {
                    /// <summary>
                    /// Received Open Status for a PAInitiationRequest, but the item on which PA is being requested
                    /// is restricted based on a Reason Code.
                    /// </summary>
                    PAReasonCodeType,

                    /// <summary>
                    /// Received Open Status for a PAInitiationRequest, but more information is needed for review.
                    /// </summary>
                    PAOpenType
                }

                /// <summary>
                /// There are two values for the ResponseType field.
                /// </summary>
                public RxPAResponseType ResponseType { get; set; }

                /// <summary>
                /// Used with AuthorizationNumber and AuthorizationPeriod when an authorization is
                /// granted.
                /// </summary>
                public RxPAAuthorizationDetail[] AuthorizationDetail { get; set; }
                public string AuthorizationNumber { get; set; }

                public RxDateRange AuthorizationPeriod { get; set; }
                public string PACaseID { get; set; }
                public string PANote { get; set; }
                public RxFacility PAProcessor { get; set; }
                /// <summary>
                /// Expected to carry the restriction codes when ResponseType is PAReasonCodeType.
                /// </summary>
                public string[] ReasonCode { get; set; }
                public Nullable<DateTime> DeadlineForReply { get; set; }
                public Nullable<DateTime> ExpirationDate { get; set; }
                public string ExpiringPACaseID { get; set; }
                /// <summary>
                /// Expected to carry the follow-up questions when ResponseType is PAOpenType and
                /// more information is needed.
                /// </summary>
                public RxQuestionSet QuestionSet { get; set; }
                public string[][] Extension { get; set; }
            }

            public RxPAResponseStatus ResponseStatus { get; set; }

            public string[][] Extension { get; set; }
        }
        /// <summary>
        /// Null until the payer's reply is filled in.
        /// </summary>
        public RxPAResponse Response { get; set; }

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
