/*
 * Extends the domain entity service contract for AttachmentApprovalMessageEntity. Every member
 * takes a command and returns a CommandResult holding the entity, and ApplyCommand alone also
 * takes the entity to apply to. CreateAttachmentApprovalResult takes a
 * CreateAttachmentApprovalMessageCommand, and CreateFormApprovalResult takes a
 * CreatePracticeFormApprovalMessageCommand.
 */
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Interfaces
{
    public interface IAttachmentApprovalMessageEntityService : IDomainEntityService<AttachmentApprovalMessageEntity>
    {
        CommandResult<AttachmentApprovalMessageEntity> UpdateAttachmentApprovalMessage(UpdateAAMessageCommand command);
        CommandResult<AttachmentApprovalMessageEntity> ApplyCommand(AttachmentApprovalMessageEntity entity, CreateAttachmentApprovalMessageCommand command);
        CommandResult<AttachmentApprovalMessageEntity> CreateAttachmentApprovalResult(CreateAttachmentApprovalMessageCommand command);
        CommandResult<AttachmentApprovalMessageEntity> CreateFormApprovalResult(CreatePracticeFormApprovalMessageCommand command);
    }
}
