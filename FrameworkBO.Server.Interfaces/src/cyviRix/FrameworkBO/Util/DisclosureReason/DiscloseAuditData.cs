/*
 * Holds the details of a disclosure to audit: who disclosed it, by what method and type, to which
 * recipient, for which reason and document, and its status. It has no behavior; the enum-typed
 * fields reuse the nested types of RecordDisclosureAuditBase.
 */
using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.DisclosureReason
{
    public class DiscloseAuditData
    {
        public Guid CustomNotePrintUid { get; set; }
        public string DisclosedBy { get; set; }
        public Guid DisclosedByUserUid { get; set; }
        public RecordDisclosureAuditBase.DisclosureMethods DisclosureMethod { get; set; }
        public RecordDisclosureAuditBase.DisclosureTypes DisclosureType { get; set; }
        public string DocumentName { get; set; }
        public RecordDisclosureAuditBase.IsPortals IsPortal { get; set; }
        public string Reason { get; set; }
        public Guid ReasonUid { get; set; }
        public string RecipientDescription { get; set; }
        public string RecipientName { get; set; }
        public RecordDisclosureAuditBase.RecipientTypes RecipientType { get; set; }
        public Guid RecipientUid { get; set; }
        public Guid RequestedOfProviderUid { get; set; }
        public string Status { get; set; }
    }
}
