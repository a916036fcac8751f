// The database's stored procedure LoadAttachmentForDocumentLinking, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the attachment @AttachmentUid that document linking shows, its content, its group and the
// group's other attachments.
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadAttachmentForDocumentLinking : StoredProcedure
    {
        public LoadAttachmentForDocumentLinking() : base("LoadAttachmentForDocumentLinking", "@AttachmentUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid attachmentUid = call.Get<Guid>("@AttachmentUid");
            Attachment attachment = new AttachmentFactory(call.Context).FindObject(attachmentUid);
            Guid groupUid = attachment == null ? Guid.Empty : attachment.AttachmentGroupUid;
            call.Return(new AttachmentFactory(call.Context).Find("AttachmentUid = {0} OR (AttachmentGroupUid = {1} AND AttachmentGroupUid != NULL)", attachmentUid, groupUid));
            call.Return(new RawAttachmentFactory(call.Context).Find("AttachmentUid = {0}", attachmentUid));
            call.Return(new AttachmentGroupFactory(call.Context).Find("AttachmentGroupUid = {0}", groupUid));
        }
    }
}
