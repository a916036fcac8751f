/*
 * Holds a medication-history reply under RxMessageBody. Response, an RxResponse that is itself a
 * message body, carries the outcome. The dispensed and prescribed records arrive in RxMedication
 * as RxMedicationWithType items, each tagged with its kind, while Scores and PDMPStatesResponded
 * return scores and per-state PDMP results. Unlike the request, BenefitsCoordination is an array
 * here, and only ReturnReceipt has a ShouldSerialize method, so it alone is dropped from output
 * while null.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Information exchanged by an entity that is able to provide data, often an aggregator, in response to a RxHistoryRequest.
    /// </summary>
    public class RxHistoryResponse : RxMessageBody
    {
        public RxResponse Response { get; set; }

        public class RxScore
        {
            public string ScoreSource { get; set; }
            public string ReportURL { get; set; }
            /// <summary>
            /// ScoreName and ScoreValue are separate arrays; nothing here ties their lengths or
            /// pairs entries by index.
            /// </summary>
            public string[] ScoreName { get; set; }
            public string[] ScoreValue { get; set; }
            public string[][] Extension { get; set; }
        }

        public class RxResponsePDMP
        {
            public string[][] Extension { get; set; }
            public string ReasonCode { get; set; }
            public string StateProvince { get; set; }
        }

        public RxPharmacy Pharmacy { get; set; }
        public RxProvider Prescriber { get; set; }
        public RxProvider Supervisor { get; set; }
        public RxPatient Patient { get; set; }
        public RxFacility Facility { get; set; }

        public RxBenefitsCoordination[] BenefitsCoordination { get; set; }
        public RxObservation Observation { get; set; }

        public RxMedicationWithType[] RxMedication { get; set; }

        public string ChangeOfPrescriptionStatusFlag { get; set; }
        public Nullable<bool> ReturnReceipt { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string MessageRequestCode { get; set; }
        public string[] PDMPStatesRequested { get; set; }
        public RxDateRange RequestedDates { get; set; }

        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        public RxScore[] Scores { get; set; }
        public string[][] Extension { get; set; }
        public RxResponsePDMP[] PDMPStatesResponded { get; set; }
    }
}
