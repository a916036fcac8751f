// The database's stored procedure LoadAttachmentFromAttachmentGroupUid, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the patient links of the attachment group @AttachmentGroupUid, the group and its attachments.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadAttachmentFromAttachmentGroupUid : StoredProcedure
    {
        public LoadAttachmentFromAttachmentGroupUid() : base("LoadAttachmentFromAttachmentGroupUid", "@AttachmentGroupUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid groupUid = call.Get<Guid>("@AttachmentGroupUid");
            call.Return(new RelAttachmentGroupFactory(call.Context).Find("AttachmentGroupUid = {0}", groupUid));
            call.Return(new AttachmentGroupFactory(call.Context).Find("AttachmentGroupUid = {0}", groupUid));
            call.Return(new AttachmentFactory(call.Context).Find("AttachmentGroupUid = {0}", groupUid));
        }
    }
}
