/*
 * Extends the domain entity service contract for PortalMessageEntity. Create and reply each come
 * as two overloads, one taking CreatePortalMessageCommand or ReplyPortalMessageCommand and one
 * taking the patient variant, so the command type passed picks the overload;
 * CreateUpdatePortalMessage accepts only the patient create command.
 */
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.DomainLayer.Messages.PortalMessages.Commands;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Messages.PortalMessages.Interfaces
{
    public interface IPortalMessageEntityService : IDomainEntityService<PortalMessageEntity>
    {
        CommandResult<PortalMessageEntity> CreatePortalMessage(CreatePortalMessageCommand command);

        CommandResult<PortalMessageEntity> CreatePortalMessage(CreatePatientPortalMessageCommand command);

        CommandResult<PortalMessageEntity> CreateUpdatePortalMessage(CreatePatientPortalMessageCommand command);

        CommandResult<PortalMessageEntity> UpdatePortalMessage(UpdatePortalMessageCommand command);

        CommandResult<PortalMessageEntity> ReplyToPortalMessage(ReplyPortalMessageCommand command);

        CommandResult<PortalMessageEntity> ReplyToPortalMessage(ReplyPatientPortalMessageCommand command);

        /// <summary>
        /// Unlike the other members, this returns an AttachmentApprovalMessageEntity rather than a
        /// PortalMessageEntity.
        /// </summary>
        CommandResult<AttachmentApprovalMessageEntity> CreatePortalApprovalMessage(CreateAttachmentApprovalMessageCommand command);

        /// <summary>
        /// Takes the fully qualified Core PortalMessageDetailDto and returns a non-generic
        /// CommandResult that holds no entity.
        /// </summary>
        CommandResult UpdateMessageXml(AttachmentApprovalMessageEntity entity, AppService.Core.Models.Messages.PortalMessageDetailDto portalMessageDetailDto);
    }
}
