/*
 * Declares creating an attachment group with its attachments and returning an Attachment.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Services.Attachments.Interfaces
{
    public interface IAttachmentCreationService
    {
        Attachment CreateAttachment(ObjectContext objectContext, AttachmentGroupCreationData attachmentGroup);
    }
}
