/*
 * Holds the inputs for a referral Direct message: visit, attachment, recipient, discloser and
 * referral uids, plus subject and message text.
 */
using System;
using cyviRix.Prm.BusinessObject;

namespace PrmWebServiceInterface.DirectMessage
{
    internal class SetupData
    {
        /// <summary>
        /// The defaults suit a patient referral, and callers may overwrite any of them.
        /// </summary>
        public SetupData()
        {
            Subject = "Patient Referral";
            Message = "Please see attachment for details.";
            DisclosureReasonUid = SystemGuid.ListDisclosureReasonReferral;
        }

        public Guid VisitUid { get; set; }

        public Guid AttachmentUid { get; set; }

        public Guid RecipientUid { get; set; }

        public string Subject { get; set; }

        public string Message { get; set; }

        public Guid DisclosedByUid { get; set; }

        public string DisclosedBy { get; set; }

        public Guid DisclosureReasonUid { get; set; }

        public Guid PatientReferralUid { get; set; }
    }
}
