/*
 * Extends the shared message repository contract for AttachmentApprovalMessageEntity with steps
 * for two command types, CreateAttachmentApprovalMessageCommand and
 * CreatePracticeFormApprovalMessageCommand. As the paired overloads show, the first works with a
 * collection of attachments and the second with a single Attachment. Both save overloads take an
 * ObjectContext from the caller.
 */
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Values;
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Interfaces
{
    public interface IAttachmentApprovalMessageEntityRepository : IMessageEntityRepository<AttachmentApprovalMessageEntity>
    {
        /// <summary>
        /// The two overloads share a name, so the command type picks the overload; the practice
        /// form variant also needs the entity and returns one Attachment instead of a collection.
        /// </summary>
        CommandResult<IEnumerable<Attachment>> SaveRelAttachmentAttachmentGroupAttachment(ObjectContext objectContext, CreateAttachmentApprovalMessageCommand command);
        CommandResult<Attachment> SaveRelAttachmentAttachmentGroupAttachment(ObjectContext objectContext, CreatePracticeFormApprovalMessageCommand command, AttachmentApprovalMessageEntity entity);

        /// <summary>
        /// These overloads take what the matching save overloads return, a collection or one
        /// Attachment, and both give back a collection of AttachmentValue.
        /// </summary>
        CommandResult<IEnumerable<AttachmentValue>> CreateAttachmentList(IEnumerable<Attachment> attachmentList, CreateAttachmentApprovalMessageCommand command);
        CommandResult<IEnumerable<AttachmentValue>> CreateAttachmentList(Attachment attachment, CreatePracticeFormApprovalMessageCommand command);
        CommandResult<AttachmentApprovalMessageEntity> CreateEntity();
        AttachmentApprovalMessageEntity GetAAMessageEntity(CreatePracticeFormApprovalMessageCommand command);
        CommandResult<AttachmentApprovalMessageEntity> OverrideApprovalMessageAttachmentFromMessage(AttachmentApprovalMessageEntity entity, CreatePracticeFormApprovalMessageCommand command);
        /// <summary>
        /// Both update methods take two Guids, with the entity id second, and return a non-generic
        /// CommandResult.
        /// </summary>
        CommandResult UpdateRelTableWithMessageUid(Guid relPracticeFormPatientId, Guid entityId);
        CommandResult UpdateRelAttachmentTableWithMessageUid(Guid relAttachmentGroupId, Guid entityId);
    }
}
