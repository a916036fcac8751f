// The database's stored procedure CountOfVisitUnapprovedAttachments, written for the data-file store (SQL Server runs the
// database's T-SQL): answers how many attachments of the groups linked to the visit @visitUid are not approved and can be
// approved and signed (made from a formatting template or a CDA section), one cell.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>The note approval offers to approve and sign the visit's attachments when the count is not 0.</summary>
    public class CountOfVisitUnapprovedAttachments : StoredProcedure
    {
        public CountOfVisitUnapprovedAttachments() : base("CountOfVisitUnapprovedAttachments", "@visitUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable count = new DataTable();
            count.Columns.Add("UnapprovedAttachmentCount", typeof(int));
            count.Rows.Add(new RelAttachmentGroupFactory(call.Context).Find("VisitUid = {0}", call.Get<Guid>("@visitUid"))
                .Cast<RelAttachmentGroup>()
                .SelectMany(r => new AttachmentFactory(call.Context).Find("AttachmentGroupUid = {0}", r.AttachmentGroupUid).Cast<Attachment>())
                .Count(a => !a.Approved && (a.FormattingTemplateUid != Guid.Empty || a.CDASectionUid != Guid.Empty)));
            call.Return(count);
        }
    }
}
