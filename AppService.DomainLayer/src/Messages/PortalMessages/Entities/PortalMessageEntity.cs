/*
 * Domain entity for a portal message, adding to MessageEntityBase the message text, last-modified
 * data, sender, recipient, parent message, message history and a log of email send results. Each
 * constructor turns SendEmailNotification on, and only the full constructor sets MessageHistory.
 * IsReply can change only while the entity is new and already has a ParentMessage, and its setter
 * reports both conditions as rule violations. Send results are added through AddEmailSendResult
 * and read back as fresh lists, all of them or split by EmailSuccessful.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PortalMessages.Values;

namespace AppService.DomainLayer.Messages.PortalMessages.Entities
{
    public class PortalMessageEntity : MessageEntityBase
    {
        /// <summary>
        /// Changed only by the IsReply setter, which guards it.
        /// </summary>
        private bool _isReply;
        /// <summary>
        /// Filled only by AddEmailSendResult; readonly fixes the list instance, not its contents.
        /// </summary>
        private readonly List<PortalMessageSendResultDto> _emailResults = new List<PortalMessageSendResultDto>();

        public PortalMessageEntity() : base()
        {
            SendEmailNotification = true;
        }

        public PortalMessageEntity(Guid messageId) : base(messageId)
        {
            SendEmailNotification = true;
        }

        public PortalMessageEntity(Guid messageId, IEnumerable<MessageNoteValue> notes, IEnumerable<SubMessageValue> tasks, IEnumerable<AssignedUserValue> assignedUsers, 
            IEnumerable<MessageHistoryValue> history, PersonValue completedBy, DateTime? completedDate) : base(messageId, notes, tasks, assignedUsers, completedBy, completedDate)
        {
            MessageHistory = history;
            SendEmailNotification = true;
        }

        public string Message { get; set; }
        public Guid LastModifiedById { get; set; }
        public DateTime LastModifiedDate { get; set; }

        /// <summary>
        /// This getter and the two filters below build a new list on every read, so callers can't
        /// add to _emailResults through them.
        /// </summary>
        public IEnumerable<PortalMessageSendResultDto> EmailSendResults => _emailResults.ToList();

        public IEnumerable<PortalMessageSendResultDto> EmailSendFailures => _emailResults.Where(x => !x.EmailSuccessful).ToList();

        public IEnumerable<PortalMessageSendResultDto> EmailSendSuccesses => _emailResults.Where(x => x.EmailSuccessful).ToList();

        public ParentMessageValue ParentMessage { get; set; }
        
        public PortalMessageUserValue FromPerson { get; set; }

        public PortalMessageUserValue ToPerson { get; set; }

        public bool IsReply
        {
            get
            {
                return _isReply;
            }
            // Assign ParentMessage first and set this while State is still New; otherwise the
            // value is dropped and _isReply keeps its old value, yet both checks still go to
            // AddOrRemoveRuleViolation with their messages on every set.
            set
            {
                var isNew = State == Frameworks.DomainModels.DomainModels.EntityState.New;
                var hasParentMessage = ParentMessage != null;
                if (isNew && hasParentMessage)
                {
                    _isReply = value;
                }

                AddOrRemoveRuleViolation(isNew, "An existing message cannot be a reply.");
                AddOrRemoveRuleViolation(hasParentMessage, "Cannot create a reply on a message that does not have a parent.");
            }
        }

        public IEnumerable<MessageHistoryValue> MessageHistory { get; private set; }

        public bool SendEmailNotification { get; set; }

        public void AddEmailSendResult(PortalMessageSendResultDto sendResult)
        {
            this._emailResults.Add(sendResult);
        }
    }
}
