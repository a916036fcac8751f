/*
 * Holds the changes to apply to an existing attachment approval message: a new note, status,
 * approval or rejection flags with approver and date, assigned users and an optional lock
 * instance. Unlike the create commands it does not derive from CommandBase.
 */
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Commands
{
    public class UpdateAAMessageCommand
    {
        public Guid Id { get; set; }
        public string NewNote { get; set; }
        /// <summary>
        /// Uses the enum nested in MessageEntityBase, not the MessageStatus from the core models
        /// used by the create commands.
        /// </summary>
        public MessageEntityBase.MessageStatus Status { get; set; }
        public bool Approved { get; set; }
        /// <summary>
        /// Kept separate from Approved; the entity records a rule check against both approval and
        /// rejection ending up set.
        /// </summary>
        public bool Rejected { get; set; }
        public PersonValue Approver { get; set; }
        public DateTime ApproveDate { get; set; }
        public DateTime DueDate { get; set; }
        public IEnumerable<AssignedUserValue> AssignedUsers { get; set; }
        public Guid? LockInstanceId { get; set; }
    }
}
