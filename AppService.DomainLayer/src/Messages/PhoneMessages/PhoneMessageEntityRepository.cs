/*
 * Loads and saves phone messages in a Neo object context, translating between PhoneMessageEntity
 * and the stored MessageTC record, which holds a general Message. Get gathers the record with its
 * child tasks, ink notes and patient into a LoadedPhoneMessage and passes it to the phone message
 * factory. SaveEntity creates or fetches the record, copies entity fields onto both the MessageTC
 * and its Message, then commits with a single SaveChanges. Each call opens and disposes its own
 * context.
 */
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PhoneMessages.Entities;
using AppService.DomainLayer.Messages.PhoneMessages.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using cyviRix.Prm.BusinessObject;
using System;
using System.Linq;
using Neo.Extensions;

namespace AppService.DomainLayer.Messages.PhoneMessages
{
    public class PhoneMessageEntityRepository : MessageEntityRepositoryBase<PhoneMessageEntity>, IPhoneMessageEntityRepository
    {
        private readonly IPhoneMessageEntityFactory _phoneMessageEntityFactory;

        public PhoneMessageEntityRepository(IDBContextProvider dbContextProvider, IValidator<MessageEntityBase> validator, 
            IPhoneMessageEntityFactory phoneMessageEntityFactory, ICurrentUserContext currentUserContext)
            : base(dbContextProvider, validator, currentUserContext)
        {
            _phoneMessageEntityFactory = phoneMessageEntityFactory;
        }

        public override PhoneMessageEntity Get(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                var phoneMessage = LoadPhoneMessage(id, objectContext);

                // LoadPhoneMessage always returns a wrapper, so an unknown id shows up as a null
                // Message inside it, and Get then returns null instead of an entity.
                return phoneMessage != null && phoneMessage.Message != null ? _phoneMessageEntityFactory.FromMessage(phoneMessage) : null;
            }
        }

        public override CommandResult SaveEntity(PhoneMessageEntity entity)
        {
            using (var objectContext = _dbContextProvider
                .GetDefaultObjectContext("TaskMessageRepo")
                .AuditDescription("Saving Phone Message"))
            {
                // A new entity gets a fresh MessageTC keyed by the entity id; an existing one is
                // looked up by that same id.
                var message = entity.State == EntityState.New ? objectContext.CreateObject<MessageTC>(entity.Id) : GetPhoneMessage(entity.Id, objectContext);
                
                if (entity.State == EntityState.New)
                {
                    // The inner Message shares the entity id and must be attached before the
                    // second update step writes to message.Message.
                    message.Message = objectContext.CreateObject<Message>(entity.Id);
                }

                // Phone-specific fields go onto the MessageTC. The three-argument overload then
                // writes the shared message fields onto its Message using the same context.
                UpdateMessageFromEntity(message, entity);
                UpdateMessageFromEntity(message.Message, entity, objectContext);

                // One SaveChanges commits both objects together, and success is returned only
                // after it completes.
                objectContext.SaveChanges();

                return CommandResult.Success();
            }
        }

        private void UpdateMessageFromEntity(MessageTC message, PhoneMessageEntity entity)
        {
            message.Reason = entity.Header;

            // An empty PhoneTypeId leaves any stored phone untouched. Otherwise a new Phone object
            // replaces the previous one, so type id, type name and number are always written
            // together.
            if (entity.PhoneTypeId != Guid.Empty)
            {
                message.Phone = new Phone(message, nameof(message.Phone));
                message.Phone.PhoneTypeUid = entity.PhoneTypeId;
                message.Phone.PhoneType = entity.PhoneTypeName;
                message.Phone.PhoneNumber = entity.PhoneNumber;
            }
        }

        private MessageTC GetPhoneMessage(Guid id, Neo.Core.ObjectContext objectContext)
        {
            return new MessageTCFactory(objectContext).FindObject(id);
        }

        /// <summary>
        /// Child tasks, ink notes and the patient are loaded only when the record exists. Otherwise
        /// the wrapper carries a null Message, empty collections and no patient.
        /// </summary>
        private LoadedPhoneMessage LoadPhoneMessage(Guid messageId, Neo.Core.ObjectContext objectContext)
        {
            var phoneMessage = new MessageTCFactory(objectContext).FindObject(messageId);

            var childrenMessages = Enumerable.Empty<Message>();
            var messageNotes = Enumerable.Empty<Core.Models.Messages.MessageInkNote>();
            LoadedMessagePatient loadedPatient = null;

            if (phoneMessage != null)
            {
                childrenMessages = GetChildrenMessageTasks(objectContext, phoneMessage.Message);
                messageNotes = GetMessageInkNotes(phoneMessage.Message, objectContext);
                loadedPatient = LoadPatient(phoneMessage.Message.PersonUid, objectContext);
            }

            return new LoadedPhoneMessage()
            {
                Message = phoneMessage,
                ChildrenMessages = childrenMessages,
                MessageNotes = messageNotes,
                LoadedPatient = loadedPatient
            };
        }
    }
}
