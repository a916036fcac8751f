/*
 * Builds phone message entities, either blank or from a loaded phone message with its notes, child
 * messages, assigned users and patient. FromMessage reads two levels: the outer phone record and
 * the message nested inside it. Related collections and values are turned into value types through
 * the MapType and Map extensions. Notes and sub-tasks are sorted before they reach the entity.
 */
using System;
using System.Linq;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PhoneMessages.Entities;
using AppService.DomainLayer.Messages.PhoneMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.PhoneMessages
{
    public class PhoneMessageEntityFactory : IPhoneMessageEntityFactory
    {
        /// <summary>
        /// Returns an entity from the parameterless constructor, carrying none of the loaded
        /// message's data.
        /// </summary>
        public PhoneMessageEntity New()
        {
            return new PhoneMessageEntity();
        }

        public PhoneMessageEntity FromMessage(LoadedPhoneMessage loadedMessage)
        {
            var phone = loadedMessage.Message;
            // The nested message supplies the creator, dates, urgency, types, header, assignment
            // and completion fields, while the outer record supplies only the identifier and phone
            // details.
            var checklistMessage = phone.Message;
            // Notes are ordered oldest first by CreatedDate.
            var notes = loadedMessage.MessageNotes.MapType<MessageNoteValue>().OrderBy(e => e.CreatedDate).ToList();
            // Sub-tasks are ordered by CompletedDate, latest first.
            var tasks = loadedMessage.ChildrenMessages.MapType<SubMessageValue>().OrderByDescending(e => e.CompletedDate).ToList();
            // Cast is needed because MessageUserMessage is not typed as MessageUser elements.
            var assignedUsers = checklistMessage.MessageUserMessage.Cast<MessageUser>().MapType<AssignedUserValue>().ToList();
            // If the phone record has no Phone, PhoneNumber and PhoneTypeName become null and
            // PhoneTypeId becomes Guid.Empty, so no exception is thrown.
            return new PhoneMessageEntity(phone.MessageUid, notes, tasks, assignedUsers, checklistMessage.CompletedBy.Map<PersonValue>(), checklistMessage.DateCompletedNull)
            {
                CreatedBy = checklistMessage.CreatedBy.Map<PersonValue>(),
                CreatedDate = checklistMessage.CreatedDateTime,
                Urgency = checklistMessage.MessageUrgency.Map<UrgencyValue>(),
                MessageType = checklistMessage.MessageType.Map<MessageTypeValue>(),
                MessageSubType = checklistMessage.MessageSubType.Map<MessageSubTypeValue>(),
                DueDate = checklistMessage.DateToBeCompleted,
                AssignedTo = checklistMessage.AssignedToString,
                Header = checklistMessage.Header,
                Patient = loadedMessage.LoadedPatient.Map<PatientValue>(),
                PhoneNumber = phone.Phone?.PhoneNumber,
                PhoneTypeId = phone.Phone?.PhoneTypeUid ?? Guid.Empty,
                PhoneTypeName = phone.Phone?.PhoneType,
                LastReadById = checklistMessage.LastReadByUid.AsNullable()
            };
        }
    }
}
