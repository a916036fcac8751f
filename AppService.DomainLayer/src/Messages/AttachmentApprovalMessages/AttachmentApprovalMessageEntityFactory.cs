/*
 * Builds attachment approval message entities, either blank or from a LoadedAAMessage bundle.
 * FromMessage reads the underlying message through the MessageAA row and maps notes, child
 * messages, assigned users, people, patient and attachments into value objects. It passes
 * identity, collections and approval state to the constructor and sets the remaining fields with
 * an object initializer. A bundle without a MessageAA row yields null.
 */
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities;
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Interfaces;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Core.Extensions;
using System.Linq;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages
{
    public class AttachmentApprovalMessageEntityFactory : IAttachmentApprovalMessageEntityFactory
    {
        public AttachmentApprovalMessageEntity New()
        {
            return new AttachmentApprovalMessageEntity();
        }

        public AttachmentApprovalMessageEntity FromMessage(LoadedAAMessage loadedMessage)
        {
            var messageAA = loadedMessage.MessageAA;

            // Without the MessageAA row there is nothing to map, so null comes back instead of an
            // entity and callers must check for it.
            if (messageAA == null)
            {
                return null;
            }

            var message = messageAA.Message;
            // Notes are ordered oldest first: notes created at 09:00 and 10:00 end up with the
            // 09:00 note at index 0.
            var notes = loadedMessage.MessageNotes.MapType<MessageNoteValue>().OrderBy(e => e.CreatedDate).ToList();
            // Sub-messages are ordered the other way, so the most recently completed child comes
            // first.
            var subMessages = loadedMessage.ChildrenMessages.MapType<SubMessageValue>().OrderByDescending(e => e.CompletedDate).ToList();
            var assignedUsers = message.MessageUserMessage.MapType<AssignedUserValue>().ToList();

            // The constructor takes the uid, collections, completer and approval flags, and the
            // initializer then sets the descriptive fields on the new instance.
            return new AttachmentApprovalMessageEntity(
                        messageAA.MessageUid,
                        notes,
                        subMessages,
                        assignedUsers,
                        message.CompletedBy.Map<PersonValue>(),
                        message.DateCompletedNull,
                        messageAA.Approved,
                        messageAA.Rejected)
            {
                CreatedBy = message.CreatedBy.Map<PersonValue>(),
                CreatedDate = message.CreatedDateTime,
                Urgency = message.MessageUrgency.Map<Common.Values.UrgencyValue>(),
                MessageType = message.MessageType.Map<Common.Values.MessageTypeValue>(),
                MessageSubType = message.MessageSubType.Map<Common.Values.MessageSubTypeValue>(),
                DueDate = message.DateToBeCompleted,
                AssignedTo = message.AssignedToString,
                Header = message.Header,
                Patient = loadedMessage.LoadedPatient.Map<PatientValue>(),
                LastReadById = message.LastReadByUid.AsNullable(),
                Attachments = loadedMessage.Attachments.MapType<Values.AttachmentValue>().ToList(),
                AutoComplete = message.AutoComplete
            };
        }
    }
}
