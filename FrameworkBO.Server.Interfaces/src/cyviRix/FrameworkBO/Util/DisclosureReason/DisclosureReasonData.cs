/*
 * Holds the disclosure reason and recipient a user chose; SetDisclosureReason copies each of these
 * fields into the audit creation data.
 */
using System;

namespace cyviRix.FrameworkBO.Util.DisclosureReason
{
    public class DisclosureReasonData
    {
        public string Reason { get; set; }
        public Guid ReasonUid { get; set; }
        public string RecipientDescription { get; set; }
        public string RecipientName { get; set; }
        public Guid RecipientUid { get; set; }
        public Guid RequestedOfProviderUid { get; set; }
    }
}
