/*
 * Models the health plan's answer to a prior-authorization appeal as nested data classes under
 * RxMessageBody, with no behaviour. The answer lives in Response, whose ResponseStatus carries a
 * ResponseStatusType from a five-value enum together with authorization detail, period, closure
 * codes, appeal details and a follow-up question set. The outer class repeats the patient,
 * prescriber, pharmacy and medication context of the appeal. Nothing here ties the status type to
 * which status fields are filled, so a consumer has to check each one for null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// This transaction is sent by the health plan to respond to an appeal of an authorization decision.
    /// </summary>
    public class PAAppealResponse : RxMessageBody
    {
        public class RxPAAppealResponse
        {
            public RxCommunicationNumber[] PayerContactCommunicationNumber { get; set; }
            public string ReferenceNumber { get; set; }
            public class RxPAAppealResponseStatus
            {
                public enum RxPAAppealResponseStatusType
                {
                    /// <summary>
                    /// As the first member, Approved is the enum's default, so a status whose type
                    /// was never set reads as Approved.
                    /// </summary>
                    Approved,
                    Closed,
                    Denied,
                    Open,
                    PartiallyDenied,
                }

                public RxPAAppealResponseStatusType ResponseStatusType { get; set; }
                public RxPAAuthorizationDetail[] AuthorizationDetail { get; set; }
                public RxAppeal Appeal { get; set; }
                public string AppealCaseID { get; set; }
                public string AuthorizationNumber { get; set; }
                public RxDateRange AuthorizationPeriod { get; set; }
                /// <summary>
                /// An array, so several closure reasons can be reported at once.
                /// </summary>
                public string[] ClosedReasonCode { get; set; }
                public RxQuestionSet MoreInformationRequired { get; set; }
                public string PACaseID { get; set; }
                public string PANote { get; set; }
                public string[][] Extension { get; set; }
            }

            public RxPAAppealResponseStatus ResponseStatus { get; set; }
            public string[][] Extension { get; set; }
        }

        public RxPAAppealResponse Response { get; set; }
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
