/*
 * Builds TaskMessageEntity objects, either empty through New or from a LoadedMessage that bundles
 * a Message with its notes, child messages and loaded patient. FromMessage maps each related
 * record to a value type with MapType or Map and orders the collections. It then passes the
 * results to the entity's constructor and object initializer. Both completion fields go through
 * the constructor, and the descriptive fields are set afterwards.
 */
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.TaskMessages.Entities;
using AppService.DomainLayer.Messages.TaskMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using System.Linq;

namespace AppService.DomainLayer.Messages.TaskMessages
{
    public class TaskMessageEntityFactory : ITaskMessageEntityFactory
    {
        public TaskMessageEntity New()
        {
            return new TaskMessageEntity();
        }

        public TaskMessageEntity FromMessage(LoadedMessage loadedMessage)
        {
            Message message = loadedMessage.Message;

            // A LoadedMessage whose Message is null yields null rather than an entity, so callers
            // must handle a null result.
            if (message == null)
                return null;

            // Notes are ordered oldest first by CreatedDate, while the sub-messages on the next
            // step run the other way, so a later CompletedDate comes first.
            var notes = loadedMessage.MessageNotes.MapType<MessageNoteValue>().OrderBy(e => e.CreatedDate).ToList();

            var subMessages = loadedMessage.ChildrenMessages.MapType<SubMessageValue>().OrderByDescending(e => e.CompletedDate).ToList();

            // MessageUserMessage is cast element by element to MessageUser before mapping, and
            // LINQ's Cast throws if any element is not a MessageUser.
            var assignedUsers = message.MessageUserMessage.Cast<MessageUser>().MapType<AssignedUserValue>().ToList();

            return new TaskMessageEntity(
                message.MessageUid,
                notes,
                subMessages,
                assignedUsers,
                message.CompletedBy.Map<PersonValue>(),
                message.DateCompletedNull)
            {
                CreatedBy = message.CreatedBy.Map<PersonValue>(),
                CreatedDate = message.CreatedDateTime,
                Urgency = message.MessageUrgency.Map<UrgencyValue>(),
                MessageType = message.MessageType.Map<MessageTypeValue>(),
                MessageSubType = message.MessageSubType.Map<MessageSubTypeValue>(),
                DueDate = message.DateToBeCompleted,
                AssignedTo = message.AssignedToString,
                Header = message.Header,
                Patient = loadedMessage.LoadedPatient.Map<PatientValue>(),
                LastReadById = message.LastReadByUid.AsNullable()
            };
        }
    }
}
