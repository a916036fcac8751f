/*
 * A sealed message entity that adds no state of its own. Each constructor passes its arguments
 * straight to MessageEntityBase, which builds an empty message, an id-only message or a fully
 * populated one.
 */
using System;
using System.Collections.Generic;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Visits.Values;

namespace AppService.DomainLayer.Messages.Messages.Entities;

public sealed class MessageEntity : MessageEntityBase
{
    public MessageEntity()
    {
    }

    public MessageEntity(Guid messageId) : base(messageId)
    {
    }

    public MessageEntity(Guid messageId,
        IEnumerable<MessageNoteValue> notes,
        IEnumerable<SubMessageValue> tasks,
        IEnumerable<AssignedUserValue> assignedUsers,
        PersonValue completedBy,
        DateTime? completedDate) : base(messageId, notes, tasks, assignedUsers, completedBy, completedDate)
    {
    }
}
