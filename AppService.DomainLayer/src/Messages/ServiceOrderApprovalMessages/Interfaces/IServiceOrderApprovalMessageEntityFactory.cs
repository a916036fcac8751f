/*
 * Builds ServiceOrderApprovalMessageEntity instances, either empty through New or filled from a
 * LoadedHl7Message through FromMessage.
 */
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities;

namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Interfaces
{
    public interface IServiceOrderApprovalMessageEntityFactory
    {
        ServiceOrderApprovalMessageEntity New();

        ServiceOrderApprovalMessageEntity FromMessage(LoadedHl7Message loadedMessage);
    }
}
