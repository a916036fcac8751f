/*
 * Builds service-order-approval message entities out of the loaded HL7 message aggregate that the
 * repository assembles. FromMessage turns each part of that aggregate into value objects: notes,
 * child messages, assigned users, creator and completer, patient and observation orders. It then
 * passes them to the entity's constructor and object initializer. New returns an empty entity with
 * no data loaded.
 */
namespace AppService.DomainLayer.Messages.ServiceOrderApprovalMessages
{
    #region

    using System.Collections.Generic;
    using System.Linq;

    using global::AppService.DomainLayer.Messages.Common.Values;
    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Entities;
    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Interfaces;
    using global::AppService.DomainLayer.Messages.ServiceOrderApprovalMessages.Values;
    using global::AppService.Frameworks.Core.Extensions;
    using global::AppService.Frameworks.Core.Mappers;

    using cyviRix.Prm.BusinessObject;

    #endregion

    public class ServiceOrderApprovalMessageEntityFactory : IServiceOrderApprovalMessageEntityFactory
    {
        /// <summary>
        /// Observation orders are converted by this injected list mapper. The other parts use the
        /// MapType/Map extensions, so how orders are shaped depends on the mapper that is
        /// registered.
        /// </summary>
        private readonly IAutoTypeMapper<List<ObservationOrder>, List<ObservationOrderValue>> _observationOrderMapper;

        public ServiceOrderApprovalMessageEntityFactory(
            IAutoTypeMapper<List<ObservationOrder>, List<ObservationOrderValue>> observationOrderMapper)
        {
            this._observationOrderMapper = observationOrderMapper;
        }

        public ServiceOrderApprovalMessageEntity New()
        {
            return new ServiceOrderApprovalMessageEntity();
        }

        public ServiceOrderApprovalMessageEntity FromMessage(LoadedHl7Message loadedMessage)
        {
            var msg = loadedMessage.Hl7Message;
            // An aggregate without its HL7 record gives null rather than a partly filled entity.
            if (msg == null)
            {
                return null;
            }

            var baseMessage = msg.Message;
            // Notes are ordered oldest first by CreatedDate. Child messages are ordered newest
            // first by CompletedDate. For example, notes created at 09:00 and 08:00 come out as
            // 08:00 then 09:00, while children completed at 09:00 and 08:00 stay as 09:00 then
            // 08:00.
            var messageNotes =
                loadedMessage.MessageNotes.MapType<MessageNoteValue>().OrderBy(e => e.CreatedDate).ToList();
            var childrenMessages = loadedMessage.ChildrenMessages.MapType<SubMessageValue>()
                .OrderByDescending(e => e.CompletedDate).ToList();
            // The user collection is cast to the business-object MessageUser element type so
            // MapType can map each element to AssignedUserValue.
            var users = baseMessage.MessageUserMessage.Cast<cyviRix.Prm.BusinessObject.MessageUser>().MapType<AssignedUserValue>().ToList();
            var observationOrders = _observationOrderMapper.Map(loadedMessage.ObservationOrders);

            // Id, notes, children, users, completer and completion date go through the
            // constructor. Every other field is set in the initializer after construction.
            return new ServiceOrderApprovalMessageEntity(msg.MessageUid, messageNotes, childrenMessages, users, baseMessage.CompletedBy.Map<PersonValue>(), baseMessage.DateCompletedNull)
                       {
                           CreatedBy = baseMessage.CreatedBy.Map<PersonValue>(),
                           CreatedDate = baseMessage.CreatedDateTime,
                           Urgency = baseMessage.MessageUrgency.Map<UrgencyValue>(),
                           MessageType = baseMessage.MessageType.Map<MessageTypeValue>(),
                           MessageSubType = baseMessage.MessageSubType.Map<MessageSubTypeValue>(),
                           DueDate = baseMessage.DateToBeCompleted,
                           AssignedTo = baseMessage.AssignedToString,
                           Header = baseMessage.Header,
                           Patient = loadedMessage.LoadedPatient.Map<PatientValue>(),
                           LastReadById = baseMessage.LastReadByUid.AsNullable(),
                           ObservationOrders = observationOrders
                       };
        }
    }
}
