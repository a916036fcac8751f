/*
 * Loads and saves task messages as TaskMessageEntity objects over an ObjectContext taken from the
 * injected provider. Get loads a message of the task message type by id and hands it to the
 * factory to build the entity. SaveEntity either creates a Message under the entity's id or
 * fetches the stored one, copies the entity onto it, and saves. UpdateMessageFromEntity extends
 * the base copy by also filling a MessageTask keyed by the message's id.
 */
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.TaskMessages.Entities;
using AppService.DomainLayer.Messages.TaskMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using Neo.Core;
using System;
using System.Threading.Tasks;
using AppService.Core.Services.Users;
using Neo.Extensions;

namespace AppService.DomainLayer.Messages.TaskMessages
{
    public class TaskMessageEntityRepository : MessageEntityRepositoryBase<TaskMessageEntity>, ITaskMessageEntityRepository
    {
        private readonly ITaskMessageEntityFactory _taskMessageEntityFactory;

        public TaskMessageEntityRepository(
            IDBContextProvider dbContextProvider,
            IValidator<TaskMessageEntity> validator,
            ITaskMessageEntityFactory taskMessageEntityFactory,
            ICurrentUserContext currentUserContext) :
            base(dbContextProvider, validator, currentUserContext)
        {
            _taskMessageEntityFactory = taskMessageEntityFactory;
        }

        public override TaskMessageEntity Get(Guid id)
        {
            // The using declaration disposes the context when Get returns, which is after the
            // factory has finished building the entity from the loaded data.
            using var context = _dbContextProvider.GetDefaultObjectContext("TaskMessageRepo");

            var loadedMessage = LoadMessageForMessageType(id, SystemGuid.TaskMessageType, context);

            return loadedMessage == null ? null : _taskMessageEntityFactory.FromMessage(loadedMessage);
        }

        public override CommandResult SaveEntity(TaskMessageEntity entity)
        {
            using var context = _dbContextProvider.GetDefaultObjectContext("TaskMessageRepo").AuditDescription("Saving Task Message");

            // Only an entity in the New state gets a fresh Message created under its own id, and
            // any other state loads the existing one.
            var message = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New ? context.CreateObject<Message>(entity.Id) : GetMessage(entity.Id, context);

            UpdateMessageFromEntity(message, entity, context);

            // Changes are written once, after both the base fields and the task-specific fields
            // have been copied.
            context.SaveChanges();

            return CommandResult.Success();
        }

        protected override void UpdateMessageFromEntity(Message message, TaskMessageEntity entity, ObjectContext objectContext)
        {
            base.UpdateMessageFromEntity(message, entity, objectContext);

            // An existing MessageTask is reused; otherwise one is created with the message's id as
            // its key, and in both cases its Note then takes the entity's Header.
            var messageTask = message.MessageTaskMessage ?? objectContext.CreateObject<MessageTask>(message.MessageUid);

            messageTask.Note = entity.Header;
        }
    }
}
