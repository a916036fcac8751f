/*
 * Declares two attachment operations in a caller-supplied object context: looking up handler
 * options for an attachment by its id, and saving an edited attachment.
 */
using System;
using AppService.Core.Models.Attachments;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Attachment
{
    public interface IAttachmentService
    {
        CommandResult<AttachmentHandlerOptionsDto> GetAttachmentHandlerAQN(ObjectContext objectContext, Guid id);
        CommandResult<EditAttachmentDto> SaveAttachment(ObjectContext objectContext, EditAttachmentDto editAttachmentDto);
    }
}
