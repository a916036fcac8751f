/*
 * Adds one update operation to the generic domain entity service for service order approval
 * messages; it takes an update command and returns a CommandResult wrapping the updated entity.
 */
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Commands;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Interfaces
{
    public interface IServiceOrderApprovalMessageEntityService : IDomainEntityService<ServiceOrderApprovalMessageEntity>
    {
        CommandResult<ServiceOrderApprovalMessageEntity> UpdateMessage(UpdateServiceOrderApprovalMessgeCommand command);
    }
}
