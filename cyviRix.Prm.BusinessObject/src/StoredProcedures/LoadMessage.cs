// The database's stored procedure LoadMessage, written for the data-file store (SQL Server runs the database's T-SQL): answers a message with its assignees and notes (Message, MessageUser, MessageNote rows).
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    /// <summary>
    /// The message @guid; with @includeAllChildren its whole thread (the messages under the thread's first message,
    /// through ParentMessageUid), oldest first. Each with the users it is assigned to and its notes.
    /// </summary>
    public class LoadMessage : StoredProcedure
    {
        public LoadMessage() : base("LoadMessage", "@guid", "@includeAllChildren")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var factory = new MessageFactory(call.Context);
            Message message = factory.FindObject(call.Get<Guid>("@guid"));
            var messages = new List<Message>();
            if (message != null)
            {
                if (call.Get("@includeAllChildren", false))
                {
                    Message root = message;
                    while (root.ParentMessageUid != Guid.Empty && factory.FindObject(root.ParentMessageUid) is Message parent && !messages.Contains(parent))
                    {
                        messages.Add(parent);
                        root = parent;
                    }
                    messages.Clear();
                    var pending = new Queue<Message>(new[] { root });
                    while (pending.Count > 0)
                    {
                        Message next = pending.Dequeue();
                        if (messages.Any(m => m.MessageUid == next.MessageUid))
                            continue;
                        messages.Add(next);
                        foreach (Message child in factory.Find("ParentMessageUid = {0}", next.MessageUid))
                            pending.Enqueue(child);
                    }
                }
                else
                {
                    messages.Add(message);
                }
            }
            messages = messages.OrderBy(m => m.CreatedDateTime).ToList();
            call.Return(messages);
            call.Return(messages.SelectMany(m => new MessageUserFactory(call.Context).Find("MessageUid = {0}", m.MessageUid)));
            call.Return(messages.SelectMany(m => new MessageNoteFactory(call.Context).Find("MessageUid = {0}", m.MessageUid)));
        }
    }
}
