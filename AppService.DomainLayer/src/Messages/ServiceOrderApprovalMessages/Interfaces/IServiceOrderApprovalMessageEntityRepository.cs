/*
 * Applies the shared message repository contract and its lookups to service order approval message
 * entities.
 */
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities;

namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Interfaces
{
    public interface IServiceOrderApprovalMessageEntityRepository : IMessageEntityRepository<ServiceOrderApprovalMessageEntity>
    {
    }
}
