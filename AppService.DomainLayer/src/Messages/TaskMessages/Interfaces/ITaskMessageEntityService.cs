/*
 * Extends the generic domain entity service for task messages with create and update operations,
 * each taking its own command and returning a CommandResult that wraps the entity.
 */
using AppService.DomainLayer.Messages.TaskMessages.Commands;
using AppService.DomainLayer.Messages.TaskMessages.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Messages.TaskMessages.Interfaces
{
    public interface ITaskMessageEntityService : IDomainEntityService<TaskMessageEntity>
    {
        CommandResult<TaskMessageEntity> UpdateTaskMessage(UpdateTaskMessageCommand command);
        CommandResult<TaskMessageEntity> CreateTaskMessage(CreateTaskMessageCommand command);
    }
}
