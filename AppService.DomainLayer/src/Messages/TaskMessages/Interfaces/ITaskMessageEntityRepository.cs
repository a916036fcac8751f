/*
 * Declares the repository contract for task message entities, adding nothing to the generic
 * message repository.
 */
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.TaskMessages.Entities;

namespace AppService.DomainLayer.Messages.TaskMessages.Interfaces
{
    public interface ITaskMessageEntityRepository : IMessageEntityRepository<TaskMessageEntity>
    {
    }
}
