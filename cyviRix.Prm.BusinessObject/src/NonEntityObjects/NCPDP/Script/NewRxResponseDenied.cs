using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Information exchange initiated by the pharmacy in response to a NewRx where the pharmacy is denying the request
    /// AND NOT sending a follow up prescription.
    /// </summary>
    public class NewRxResponseDenied : RxMessageBody
    {
        public RxPharmacy Pharmacy { get; set; }
        public RxProvider Prescriber { get; set; }
        /// <summary>
        /// Filled only when someone other than the original prescriber should receive follow-up.
        /// </summary>
        public RxProvider FollowUpPrescriber { get; set; }
        public RxPatient Patient { get; set; }
        public RxFacility Facility { get; set; }
        public RxMedication MedicationRequested { get; set; }

        public Nullable<bool> ReturnReceipt { get; set; }

        /// <summary>
        /// The element is written only when ReturnReceipt is set, matching the request messages.
        /// </summary>
        public bool ShouldSerializeReturnReceipt()
        {
            return ReturnReceipt.HasValue;
        }

        /// <summary>
        /// Nested so that it does not clash with the top-level RxResponse message type in the same
        /// namespace.
        /// </summary>
        public class RxResponse
        {
            public string DenialReason { get; set; }
            public RxPharmacy Pharmacy { get; set; }
            /// <summary>
            /// One entry per coded reason; it can be used together with the free-text DenialReason.
            /// </summary>
            public string[] ReasonCode { get; set; }
            public string ReferenceNumber { get; set; }
            public string[][] Extension { get; set; }
        }

        public RxResponse Response { get; set; }
        public string RequestReferenceNumber { get; set; }
        public string UrgencyIndicatorCode { get; set; }
        public string Note { get; set; }
        public string[][] Extension { get; set; }   
    }   
}
