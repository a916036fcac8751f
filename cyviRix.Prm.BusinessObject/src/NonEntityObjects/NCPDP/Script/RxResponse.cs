using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Information exchange initiated by the pharmacy in response to an RxFillRequest, RxChangeRequest,
    /// or RxCancelRequest.
    /// </summary>
    public class RxResponse : RxMessageBody
    {
        /// <summary>
        /// None is zero, so an unset Type reads as None rather than as a real response.
        /// </summary>
        public enum RxResponseItemType
        {
            None,
            /// <summary>
            /// No change is requested.
            /// </summary>
            Approved,

            /// <summary>
            /// For this version of the Script Standard, this response type should not be
            /// used although it may be supported by some software implementations.
            /// When a pharmacy initiates a Change Request, Approved With Changes is a
            /// positive response.The pharmacy may be suffcient in their approval to
            /// issue a fill without resubmitting another message. The pharmacy may
            /// provide a fill with substitution or minor modifications which would
            /// benefit from a more robust messaging solution such as the Status Transaction,
            /// the Net New + Cancel pair of transactions or TransferRequest.This response
            /// value may be used in this version of the standard to indicate the message
            /// was a positive response to a change request. The limitations of this
            /// particular response type should be carefully reviewed before being used.
            /// It may be replaced in the future with a more robust capability.
            /// In this version, the type, drug code, quantity, days supply, number of refills,
            /// directions and note may be changed by the pharmacy.
            /// </summary>
            ApprovedWithChanges,

            /// <summary>
            /// Describes the ability to deny RxChangeRequests solely to instruct the
            /// prescriber of the addition of a Drug-Drug-Food interaction.Any coupling
            /// of the deny type of Denied with a Drug-Drug-Food interaction is an error.
            ///
            /// Denied may be sent by the pharmacy in response to RxChangeRequests
            /// or PAChangeRequests or RxRenewalRequests or RxVerifyRequests. Use of
            /// Denied responses for PA transactions is not
            /// an approved use case. Vendors should provide an error on the
            /// use of Denied in response to any PA request
            /// </summary>
            Denied,

            /// <summary>
            /// Describes the pharmacy's ability to deny a prescription to the prescriber and
            /// to send a follow up prescription.In the NCPDP Telecom implementation there
            /// are two separate messages needed to effect this capability.In SCRIPT the
            /// primary change is the addition of a new responseType.
            /// </summary>
            DeniedNewPrescriptionToFollow,

            /// <summary>
            /// Describes the ability to send a response to the physician that the
            /// request is pending.With the addition of the ThresholdDays information to
            /// this transaction, this response is now completely deprecated.
            /// </summary>
            Pending,

            /// <summary>
            /// Upon receipt of the ERX from the vendor, the prescriber system MUST supersede
            /// the original script with the new replacement prescription which has the description,
            /// instructions, quantity, days, and refills as provided by the pharmacy
            /// </summary>
            Replace,

            /// <summary>
            /// Describes the ability for a pharmacy system to initiate a RES, but not approve
            /// or deny an RXChangeRequest, RxRenewalRequest, RxVerifyRequest, RxFillRequest or
            /// RxCancelRequest.The RxResponse with a response type of Validated is effectively
            /// a pre-approval, but should not be used to communicate prior authorization or
            /// reject requests to approve.Its status is similar to Pending in that it neither
            /// approves or denies but it also does not promise a response within a timeframe.
            /// Validated will be used in the future when the NCPDP SCRIPT is modified to allow
            /// for the pharmacy application to return information about supervisor approval,
            /// monitoring dates and third party billing information to the Prescriber application
            /// when the pharmacy is shown as the responder on a script.
            /// The RES is used by the pharmacy to validate the medication information
            /// against third party billing information, known interactions and allergies,
            /// and provide for any necessary pharmacy review, and notification of the outcome
            /// prior to pharmacy transmission of the claim.
            /// </summary>
            Validated,
        }

        public RxResponseItemType Type { get; set; }
        public string ReferenceNumber { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// One entry per coded reason; DenialReason holds the free text.
        /// </summary>
        public string[] ReasonCode { get; set; }
        public string DenialReason { get; set; }
        /// <summary>
        /// Filled for denials, showing which pharmacy denied the request.
        /// </summary>
        public RxPharmacy DenialPharmacy { get; set; }
        /// <summary>
        /// The Validated fields apply only when Type is Validated.
        /// </summary>
        public Nullable<DateTime> ValidatedDate { get; set; }
        public RxIdentification[] ValidatedIdentification { get; set; }
        public string ValidatedSpecialty { get; set; }
        public RxProvider ValidatedSupervisor { get; set; }

        public string[][] Extension
        {
            get; set;
        }
        /// <summary>
        /// Describes an earlier dispensing of the same prescription.
        /// </summary>
        public RxPriorDispensing PriorDispensing { get; set; }

        public RxValidatedReason[] ValidatedReason
        {
            get; set;
        }
    }
}
