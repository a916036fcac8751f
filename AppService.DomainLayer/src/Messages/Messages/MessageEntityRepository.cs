/*
 * Reads and writes general messages through a database object context that each call opens and
 * disposes. Get loads the row with the base class's loader and lets the injected factory build the
 * entity. SaveEntity creates or finds the row by entity id, copies the entity onto it with the
 * base class's update, and saves.
 */
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.Messages.Entities;
using AppService.DomainLayer.Messages.Messages.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using System;
using Neo.Extensions;

namespace AppService.DomainLayer.Messages.Messages
{
    public class MessageEntityRepository : MessageEntityRepositoryBase<MessageEntity>, IMessageEntityRepository
    {
        private readonly IMessageEntityFactory _messageEntityFactory;

        public MessageEntityRepository(IDBContextProvider dbContextProvider, IValidator<MessageEntity> validator, IMessageEntityFactory messageEntityFactory, ICurrentUserContext currentUserContext)
            : base(dbContextProvider, validator, currentUserContext)
        {
            _messageEntityFactory = messageEntityFactory;
        }

        /// <summary>
        /// Loads a general message by id. The null passed for the message type means no type is
        /// requested, and the result goes to the factory even when nothing was found, unlike the
        /// phone message Get.
        /// </summary>
        public override MessageEntity Get(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                var loadedMessage = LoadMessageForMessageType(id, null, objectContext);

                return _messageEntityFactory.FromMessage(loadedMessage);
            }
        }

        public override CommandResult SaveEntity(MessageEntity entity)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo");

            // New entities get a fresh row keyed by their own id, so the entity and row ids stay
            // equal; any other state loads the existing row by that id.
            var message = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New ? objectContext.CreateObject<cyviRix.Prm.BusinessObject.Message>(entity.Id) : GetMessage(entity.Id, objectContext);

            UpdateMessageFromEntity(message, entity, objectContext);
            objectContext.SaveChanges();

            // Success is returned whenever SaveChanges returns; an exception from it is not caught
            // here and reaches the caller.
            return CommandResult.Success();
        }
    }
}
