/*
 * Yields AttachmentApprovalMessageEntity objects either through a parameterless New or from a
 * LoadedAAMessage.
 */
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Interfaces
{
    public interface IAttachmentApprovalMessageEntityFactory
    {
        AttachmentApprovalMessageEntity New();

        AttachmentApprovalMessageEntity FromMessage(LoadedAAMessage loadedMessage);
    }
}
