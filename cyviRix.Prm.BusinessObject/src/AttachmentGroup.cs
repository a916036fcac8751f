/*
 * Deep-copies an attachment group into a given object context. The base clone makes the new group.
 * Each attachment in the source group is then cloned, re-parented onto the new group, and has its
 * raw attachment content and raw uid copied over. Clone leaves the copies with whatever uids
 * cloning gives them, while CloneWithUid also copies the source group's and each source
 * attachment's uids onto the new attachments.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using Neo.Core;

    public class AttachmentGroup : AttachmentGroupBase
    {
        protected internal AttachmentGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

        public override IEntityObject Clone(ObjectContext aContext)
        {
            // get attachments for attachment group
            AttachmentGroup newAttachmentGroup = (AttachmentGroup)base.Clone(aContext);

            // get attachment
            IEntityObjectList<Attachment> sourceAttachmentGroup = this.AttachmentAttachmentGroup.GetReadOnlyList();
            // An empty source group yields a new group with no attachments.
            foreach (Attachment sourceAttachment in sourceAttachmentGroup)
            {
                Attachment newAttachment = (Attachment)sourceAttachment.Clone(aContext);

                // restitch the attachment to the new attachment group
                newAttachment.AttachmentGroup = newAttachmentGroup;

                // get raw attachment
                if (sourceAttachment.RawAttachment != null)
                {
                    RawAttachment sourceRawAttachment = sourceAttachment.RawAttachment;
                    RawAttachment newRawAttachment = newAttachment.RawAttachment;
                    // Content and its uid are written onto the clone's own RawAttachment, so the
                    // clone must already have one whenever the source does.
                    newAttachment.RawAttachment.AttachmentContent = sourceAttachment.RawAttachment.AttachmentContent;
                    newAttachment.RawAttachment.AttachmentUid = sourceAttachment.RawAttachment.AttachmentUid;
                }
            }

            // Neither clone method saves aContext; the copies stay pending there until the caller
            // saves.
            return newAttachmentGroup;
        }

        public IEntityObject CloneWithUid(ObjectContext aContext)
        {
            // get attachments for attachment group
            AttachmentGroup newAttachmentGroup = (AttachmentGroup)base.Clone(aContext);

            // get attachment
            IEntityObjectList<Attachment> sourceAttachmentGroup = this.AttachmentAttachmentGroup.GetReadOnlyList();
            foreach (Attachment sourceAttachment in sourceAttachmentGroup)
            {
                Attachment newAttachment = (Attachment)sourceAttachment.Clone(aContext);

                // restitch the attachment to the new attachment group
                newAttachment.AttachmentGroup = newAttachmentGroup;

                // get raw attachment
                if (sourceAttachment.RawAttachment != null)
                {
                    RawAttachment sourceRawAttachment = sourceAttachment.RawAttachment;
                    RawAttachment newRawAttachment = newAttachment.RawAttachment;
                    newAttachment.RawAttachment.AttachmentContent = sourceAttachment.RawAttachment.AttachmentContent;
                    newAttachment.RawAttachment.AttachmentUid = sourceAttachment.RawAttachment.AttachmentUid;
                }

                // set uid for new attachment group
                newAttachment.AttachmentGroupUid = this.AttachmentGroupUid;
                // Together with the line above, this makes each copy carry the source group's
                // AttachmentGroupUid and the source attachment's AttachmentUid, which Clone does
                // not do.
                newAttachment.AttachmentUid = sourceAttachment.AttachmentUid;
            }

            return newAttachmentGroup;
        }
    }
}
