/*
 * Models the health plan's reply to a prior-authorization request as nested data classes under
 * RxMessageBody, with no behaviour. Response.ResponseStatus carries the outcome as a six-value
 * enum next to the fields that may accompany it: authorization detail and period, closure reason
 * codes, an expected response date, a question set asking for more information, appeal details and
 * the processing facility. The outer class echoes the request's context (patient, prescriber,
 * pharmacy, medication, benefits), and nothing here checks that the filled fields match the
 * status.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// <para>Will ask for more information from the prescriber or deny the request outright.
    /// Denials are sometimes accompanied by a letter to the patient explaining policy and
    /// a list of alternatives.</para>
    /// </summary>
    public class PAResponse : RxMessageBody
    {
        public class RxResponse
        {
            public RxCommunicationNumber[] PayerContactCommunicationNumber { get; set; }
            public string ReferenceNumber { get; set; }
            public class RxResponseStatus
            {
                public enum RxResponseStatusType
                {
                    /// <summary>
                    /// Approved is the first member and so the enum default; an unset status type
                    /// reads as Approved.
                    /// </summary>
                    Approved,
                    Closed,
                    Denied,
                    InProcess,
                    Open,
                    PartiallyDenied
                }
                public RxResponseStatusType ResponseStatusType { get; set; }

                public RxAppeal Appeal { get; set; }

                public RxPAAuthorizationDetail[] AuthorizationDetail { get; set; }
                public string AuthorizationNumber { get; set; }
                public RxDateRange AuthorizationPeriod { get; set; }
                public string[] ClosedReasonCode { get; set; }
                /// <summary>
                /// Nullable, so an absent date stays distinct from DateTime.MinValue.
                /// </summary>
                public Nullable<DateTime> ExpectedResponseDate { get; set; }
                /// <summary>
                /// Reuses RxQuestionSet, which carries its own DeadlineForReply.
                /// </summary>
                public RxQuestionSet MoreInformationRequired { get; set; }
                public string PACaseID { get; set; }
                public string PANote { get; set; }
                public RxFacility PAProcessor { get; set; }
                public string[][] Extension { get; set; }

            }
            public RxResponseStatus ResponseStatus { get; set; }
            public string[][] Extension { get; set; }
        }

        public RxResponse Response { get; set; }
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
