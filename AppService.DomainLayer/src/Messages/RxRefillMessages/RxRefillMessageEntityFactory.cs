/*
 * Builds refill message entities, either empty or from a loaded refill message that comes in one
 * of two shapes. The public FromMessage checks the runtime type and hands off to a matching
 * private overload. Each overload converts its medications through the medication item factory,
 * then calls FromMessageBase for the fields both shapes share (notes, child messages, assigned
 * users, creator, patient), and finally fills in or overwrites the refill-specific fields. The
 * refill facade is passed into every entity built here.
 */
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.RxRefillMessages.Entities;
using AppService.DomainLayer.Messages.RxRefillMessages.Events;
using AppService.DomainLayer.Messages.RxRefillMessages.Interfaces;
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DomainLayer.Messages.RxRefillMessages
{
    public class RxRefillMessageEntityFactory : IRxRefillMessageEntityFactory
    {
        /// <summary>
        /// Never called by the factory itself; it is only handed on to each entity it creates.
        /// </summary>
        private readonly IRxRefillFacade _rxRefillFacade;
        private readonly IRxRefillMedicationItemFactory _refillMedicationItemFactory;

        public RxRefillMessageEntityFactory(IRxRefillFacade rxRefillFacade,
            IRxRefillMedicationItemFactory refillMedicationItemFactory)
        {
            _rxRefillFacade = rxRefillFacade;
            _refillMedicationItemFactory = refillMedicationItemFactory;
        }

        /// <summary>
        /// The entity is built from the facade alone, and none of the message data is mapped into
        /// it.
        /// </summary>
        public RxRefillMessageEntity New() =>
            new RxRefillMessageEntity(_rxRefillFacade);

        public RxRefillMessageEntity FromMessage(LoadedRxRefillMessageBase loadedMessageBase)
        {
            // A missing Message returns null before any type check, so the overloads and
            // FromMessageBase can dereference Message without checking it.
            if (loadedMessageBase.Message == null)
            {
                return null;
            }

            var loadedMessage = loadedMessageBase as LoadedRxRefillMessage;
            if (loadedMessage != null)
            {
                return FromMessage(loadedMessage);
            }

            var loadedMessageV2 = loadedMessageBase as LoadedRxRefillMessageV2;
            if (loadedMessageV2 != null)
            {
                return FromMessage(loadedMessageV2);
            }

            // Any other subtype also yields null, so callers must handle null for both unknown
            // shapes and missing messages.
            return null;
        }

        private RxRefillMessageEntity FromMessage(LoadedRxRefillMessage loadedMessage)
        {
            // Medications are converted first because the entity constructor in FromMessageBase
            // takes the finished list.
            var medications = loadedMessage.Medications
                .Select(_refillMedicationItemFactory.FromRxRefillMedication)
                .ToList();
            var entity = FromMessageBase(loadedMessage, medications);
            var refillMessage = loadedMessage.Message.MessageRxRefillMessage;

            // If the refill detail record is absent, only the shared base fields are filled in.
            if (refillMessage != null)
            {
                entity.Body = refillMessage.Body;
                entity.Provider = refillMessage.Provider.Map<Common.Values.ProviderValue>();
                entity.Pharmacy = refillMessage.Pharmacy.Map<PharmacyValue>();
                entity.RefillQuantity = refillMessage.RefillQuantity;
                // Copies the nullable value as it is, so an unknown dispense-as-written setting
                // stays null rather than becoming false.
                entity.DispenseAsWritten = refillMessage.DAWNull;
                entity.ServiceSite = refillMessage.ServiceSite.Map<Common.Values.ServiceSiteValue>();
                entity.Visit = refillMessage.Visit.Map<VisitValue>();
            }

            return entity;
        }

        private RxRefillMessageEntity FromMessage(LoadedRxRefillMessageV2 loadedMessageV2)
        {
            var messageRxRefillRequest = loadedMessageV2.Message;
            // The item factory gets each item's zero-based position along with the whole request;
            // for example, the third medication is passed index 2.
            var medications = loadedMessageV2.Medications
                .Select((x, i) => _refillMedicationItemFactory.FromRxRefillItem(x, messageRxRefillRequest, i))
                .ToList();

            var entity = FromMessageBase(loadedMessageV2, medications);

            // This shape has no separate body text, so the request header is used as the Body.
            entity.Body = messageRxRefillRequest.Header;

            // Provider, pharmacy, service site, visit and receiver are looked up using the first
            // medication's ids only. Ids on later medications do not affect these entity-level
            // fields. With no medications, these fields keep whatever FromMessageBase left.
            var medication = loadedMessageV2.Medications.FirstOrDefault();
            if (medication != null)
            {
                var context = messageRxRefillRequest.Context;
                // The null-conditional map leaves the field null when the context table returns no
                // object for the id.
                entity.Provider = context.GetObjectFromTable<Provider>(medication.ProviderUid)?.Map<Common.Values.ProviderValue>();
                entity.Pharmacy = context
                    .GetObjectFromTable<ListPharmacy>(medication.PharmacyUid)
                    ?.Map<PharmacyValue>();
                entity.ServiceSite = context
                    .GetObjectFromTable<ListServiceSite>(medication.ServiceSiteUid)
                    ?.Map<Common.Values.ServiceSiteValue>();
                entity.Visit = context.GetObjectFromTable<Visit>(medication.VisitUid)?.Map<VisitValue>();

                // Replaces the default receiver, which FromMessageBase set to the message creator.
                entity.CompletionResponseReceiver = context.GetObjectFromTable<Person>(medication.SendCompletionToUserGuid)
                    ?.Map<PersonValue>();
                // This shape carries no quantity or dispense-as-written flag, so fixed values of 0
                // and null are set, but only when at least one medication exists.
                entity.RefillQuantity = 0;
                entity.DispenseAsWritten = null;
            }

            return entity;
        }

        private RxRefillMessageEntity FromMessageBase(LoadedRxRefillMessageBase loadedMessage,
            IEnumerable<IRxRefillMedicationItem> medications)
        {
            var messageBo = loadedMessage.Message;
            // Notes are ordered oldest first by creation date, while child messages are ordered
            // with the most recently completed first.
            var messageNotesDto = loadedMessage.MessageNotes
                .MapType<MessageNoteValue>()
                .OrderBy(e => e.CreatedDate)
                .ToList();
            var associatedMessageDtos = loadedMessage.ChildrenMessages
                .MapType<SubMessageValue>()
                .OrderByDescending(e => e.CompletedDate)
                .ToList();
            // Cast throws InvalidCastException if any element is not a MessageUser.
            var assignedUsers = messageBo.MessageUserMessage.Cast<MessageUser>()
                .MapType<AssignedUserValue>()
                .ToList();

            // The object initializer runs after the constructor, so CompletionResponseReceiver
            // starts out as the creator. The V2 path can later replace it.
            return new RxRefillMessageEntity(
                messageBo.MessageUid,
                messageNotesDto,
                associatedMessageDtos,
                assignedUsers,
                _rxRefillFacade,
                medications,
                messageBo.CompletedBy.Map<PersonValue>(),
                messageBo.DateCompletedNull
            )
            {
                CreatedBy = messageBo.CreatedBy.Map<PersonValue>(),
                CreatedDate = messageBo.CreatedDateTime,
                Urgency = messageBo.MessageUrgency.Map<UrgencyValue>(),
                MessageType = messageBo.MessageType.Map<MessageTypeValue>(),
                MessageSubType = messageBo.MessageSubType.Map<MessageSubTypeValue>(),
                DueDate = messageBo.DateToBeCompleted,
                AssignedTo = messageBo.AssignedToString,
                Header = messageBo.Header,
                Patient = loadedMessage.LoadedPatient.Map<Common.Values.PatientValue>(),
                LastReadById = messageBo.LastReadByUid.AsNullable(),
                CompletionResponseReceiver = messageBo.CreatedBy.Map<PersonValue>()
            };
        }
    }
}
