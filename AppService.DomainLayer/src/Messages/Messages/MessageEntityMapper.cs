/*
 * Turns a LoadedMessage into a MessageEntity. Notes, child messages and assigned users are mapped
 * to value types, the id and completion data go through the constructor, and the remaining fields
 * are set by an object initializer.
 */
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.Messages.Entities;
using cyviRix.Prm.BusinessObject;
using System.Linq;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DomainLayer.Messages.Messages;

public static class MessageEntityMapper
{
    public static MessageEntity MapMessageToEntity(LoadedMessage loadedMessage)
    {
        var message = loadedMessage.Message;

        // Notes are ordered oldest first by creation date, while sub-message tasks are ordered by
        // completion date, newest first.
        var messageNotes = loadedMessage.MessageNotes.MapType<MessageNoteValue>().OrderBy(e => e.CreatedDate).ToList();
        var messageTasks = loadedMessage.ChildrenMessages.MapType<SubMessageValue>().OrderByDescending(e => e.CompletedDate).ToList();
        // MessageUserMessage is cast to MessageUser before mapping, so the cast throws during
        // enumeration if any element is another type.
        var assignedUsers = message.MessageUserMessage.Cast<MessageUser>().MapType<AssignedUserValue>().ToList();


        return new MessageEntity(message.MessageUid, messageNotes, messageTasks, assignedUsers, message.CompletedBy.Map<PersonValue>(), message.DateCompletedNull)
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
