/*
 * Reads and writes service-order-approval messages through an object context. Get opens a context,
 * gathers the HL7 message, its observation orders, patient, ink notes and child tasks into a
 * LoadedHl7Message, and hands that to the factory. SaveEntity reloads the same aggregate in a
 * fresh context that carries an audit description. It copies the entity's changes onto the tracked
 * business objects and commits them with one SaveChanges call.
 */
namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using global::AppService.Core.Models.Messages;
    using global::AppService.Core.Services.Users;
    using global::AppService.DomainLayer.Messages.Common;
    using global::AppService.DomainLayer.Messages.Common.Values;
    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities;
    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Interfaces;
    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Values;
    using global::AppService.Frameworks.Core.Extensions;
    using global::AppService.Frameworks.DomainModels.DomainModels;
    using global::AppService.Frameworks.Validation;
    using global::AppService.WebApi.Core.Interfaces;

    using FluentValidation;

    using cyviRix.Prm.BusinessObject;

    using Neo.Core;
    using Neo.Framework;
    using Neo.Extensions;

    #endregion

    public class ServiceOrderApprovalMessageEntityRepository
        : MessageEntityRepositoryBase<ServiceOrderApprovalMessageEntity>, IServiceOrderApprovalMessageEntityRepository
    {
        /// <summary>
        /// Used only by Get to turn the loaded aggregate into an entity.
        /// </summary>
        private readonly IServiceOrderApprovalMessageEntityFactory _serviceOrderApprovalMessageEntityFactory;

        public ServiceOrderApprovalMessageEntityRepository(
            IDBContextProvider dbContextProvider,
            IValidator<ServiceOrderApprovalMessageEntity> validator,
            IServiceOrderApprovalMessageEntityFactory serviceOrderApprovalMessageEntityFactory,
            ICurrentUserContext currentUserContext)
            : base(dbContextProvider, validator, currentUserContext)
        {
            _serviceOrderApprovalMessageEntityFactory = serviceOrderApprovalMessageEntityFactory;
        }

        public override ServiceOrderApprovalMessageEntity Get(Guid id)
        {
            // The entity is built inside the using block, so the factory reads the business
            // objects while their context is still open.
            using (var context = this._dbContextProvider.GetDefaultObjectContext("ServiceOrderApprovalMessageRepo"))
            {
                var message = LoadHl7Message(id, context);

                // LoadHl7Message returns null both for an unknown id and for a message that is not
                // the HL7 type, so both cases give null here.
                if (message == null || message.Message == null)
                {
                    return null;
                }

                return _serviceOrderApprovalMessageEntityFactory.FromMessage(message);
            }
        }

        public override CommandResult SaveEntity(ServiceOrderApprovalMessageEntity entity)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("SOAMessageRepo").AuditDescription("Saving Service Order Approval Message from DralanoNOW"))
            {
                if (entity.State == EntityState.New)
                {
                    throw new NotImplementedException();
                }

                // The aggregate is reloaded in the same context that SaveChanges commits, so the
                // changes below are tracked by it.
                var loadedMessage = LoadHl7Message(entity.Id, objectContext);

                // The three-argument overload works on the message record with the context. The
                // two-argument overload copies observation-order changes. Both run before the
                // single SaveChanges.
                UpdateMessageFromEntity(loadedMessage.Message, entity, objectContext);
                UpdateMessageFromEntity(loadedMessage, entity);

                objectContext.SaveChanges();

                return CommandResult.Success();
            }
        }

        private LoadedHl7Message LoadHl7Message(Guid messageId, ObjectContext objectContext)
        {

            // Orders are fetched by message id with a null order id. This query runs before the
            // message type is checked, so it runs even when null is returned below.
            var observationOrders = new ObservationOrderFactory(objectContext)
                .FetchEntityList("LoadMessageHL7ObservationOrder", "@MessageUid", messageId, "@ObservationOrderUid", null);
            var message = new MessageHL7Factory(objectContext).FindObject(messageId);

            // Only messages whose type is the HL7 message type are accepted.
            if (message == null || message.Message.MessageTypeUid != SystemGuid.HL7MessageType)
            {
                return null;
            }

            // An empty PersonUid means there is no patient, and LoadedPatient stays null.
            var person = message.Message.PersonUid != Guid.Empty
                             ? LoadPatient(message.Message.PersonUid, objectContext)
                             : null;

            var ooList = observationOrders.ToList();
            var messageNotes = GetMessageInkNotes(message.Message, objectContext);
            var childMessages = GetChildrenMessageTasks(objectContext, message.Message);

            return new LoadedHl7Message
                       {
                           Message = message.Message,
                           Hl7Message = message,
                           ObservationOrders = ooList,
                           MessageNotes = messageNotes,
                           LoadedPatient = person,
                           ChildrenMessages = childMessages
            };
        }

        private void UpdateMessageFromEntity(LoadedHl7Message loadedMessage, ServiceOrderApprovalMessageEntity entity)
        {
            // A null or empty order list leaves the business objects untouched.
            if (!entity.ObservationOrders.GetEmptyIfNull().Any())
            {
                return;
            }

            // Inner join on ObservationOrderUid. For example, if the entity holds 3 orders and
            // only 2 exist on the loaded message, the join yields 2 and the count check throws
            // before anything is changed.
            var entitiesToUpdate =
                entity.ObservationOrders.Join(
                    loadedMessage.ObservationOrders,
                    x => x.ObservationOrderUid,
                    y => y.ObservationOrderUid,
                    (x, y) => new { EntityValue = x, BusinessObject = y }).ToList();

            if (entitiesToUpdate.Count() != entity.ObservationOrders.Count())
            {
                throw new ApplicationException(
                    $"Could not find all observation orders for message id # {loadedMessage.Message.MessageUid}");
            }

            foreach (var a in entitiesToUpdate)
            {
                a.BusinessObject.Notes = a.EntityValue.Notes;

                // Notes are always copied. Approval data is copied only when the entity marks the
                // order approved and the stored status is not already 9, so an order with status 9
                // keeps its existing approver and date.
                if (!(a.BusinessObject.ResultStatusID != 9 && a.EntityValue.IsApproved))
                {
                    continue;
                }

                a.BusinessObject.ApproveDate = a.EntityValue.ApproveDate;
                a.BusinessObject.ApproveProviderUid = a.EntityValue.Approver.Id;
                a.BusinessObject.ResultStatusID = 9;

                // Every observation value under the order receives the same approver and approval
                // date as the order.
                foreach (var valueBo in a.BusinessObject.ObservationValueObservationOrder)
                {
                    valueBo.ApproveProviderUid = a.EntityValue.Approver.Id;
                    valueBo.ApproveDate = a.EntityValue.ApproveDate;
                }
            }
        }
    }

    /// <summary>
    /// Aggregate handed from the repository to the factory. It adds the HL7 wrapper and its
    /// observation orders to the base loaded-message data.
    /// </summary>
    public class LoadedHl7Message : LoadedMessage
    {
        public MessageHL7 Hl7Message { get; set; }

        [Obsolete]
        public MessageStatus Status { get; set; }

        public List<ObservationOrder> ObservationOrders { get; set; }
    }
}
