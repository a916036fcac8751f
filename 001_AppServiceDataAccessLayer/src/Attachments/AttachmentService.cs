using System;
using AppService.Core.Models.Attachments;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.Attachment;
using Neo.Core;

namespace AppService.DataAccessLayer.Attachments
{
    /// <summary>
    /// The attachment handler options and attachment edits of the attachment routes (AttachmentRepository, which the
    /// patient routes take). Not written yet: no job reaches them.
    /// </summary>
    public class AttachmentService : IAttachmentService
    {
        public CommandResult<AttachmentHandlerOptionsDto> GetAttachmentHandlerAQN(ObjectContext objectContext, Guid id)
        {
            throw new NotImplementedException();
        }

        public CommandResult<EditAttachmentDto> SaveAttachment(ObjectContext objectContext, EditAttachmentDto editAttachmentDto)
        {
            throw new NotImplementedException();
        }
    }
}
