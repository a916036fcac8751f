/*
 * Models an attachment approval message as a message entity that can be approved or rejected by a
 * person. Approve and Reject both go through ChangeApproval, which sets a flag, stamps the
 * approver and date, and re-evaluates two rule checks through the base class. The initial flags
 * keep the state given at construction so it can be compared with the current state.
 */
using AppService.DomainLayer.Messages.AttachmentApprovalMessages.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Messages.AttachmentApprovalMessages.Entities
{
    public class AttachmentApprovalMessageEntity : MessageEntityBase
    {
        public AttachmentApprovalMessageEntity()
        {

        }

        /// <summary>
        /// Leaves all approval flags false.
        /// </summary>
        public AttachmentApprovalMessageEntity(Guid messageId, IEnumerable<MessageNoteValue> notes,
            IEnumerable<SubMessageValue> tasks, IEnumerable<AssignedUserValue> assignedUsers, PersonValue completedBy, DateTime? completedDate) : 
                base(messageId, notes, tasks, assignedUsers, completedBy, completedDate)
        {
        }

        public AttachmentApprovalMessageEntity(Guid messageId, IEnumerable<MessageNoteValue> notes,
            IEnumerable<SubMessageValue> tasks, IEnumerable<AssignedUserValue> assignedUsers, PersonValue completedBy, DateTime? completedDate,
            bool approved, bool rejected) : base(messageId, notes, tasks, assignedUsers, completedBy, completedDate)
        {
            // Initial flags are assigned only here, so they keep the constructed state while the
            // current flags may change later.
            IsInitiallyApproved = approved;
            IsApproved = approved;
            IsInitiallyRejected = rejected;
            IsRejected = rejected;
        }

        public bool IsInitiallyApproved { get; private set; }
        public bool IsInitiallyRejected { get; private set; }
        public bool IsApproved { get; private set; }
        public bool IsRejected { get; private set; }
        public PersonValue Approver { get; private set; }
        public DateTime? ApproveDate { get; private set; }
        /// <summary>
        /// Publicly settable, unlike the approval state.
        /// </summary>
        public IEnumerable<AttachmentValue> Attachments { get; set; }

        public void Approve(PersonValue approver, DateTime approveDate)
        {
            ChangeApproval(true, approver, approveDate);
        }

        public void Reject(PersonValue approver, DateTime approveDate)
        {
            ChangeApproval(false, approver, approveDate);
        }

        private void ChangeApproval(bool isApproved, PersonValue approver, DateTime approveDate)
        {
            // Repeating the current decision returns early, leaving the earlier approver and date
            // in place; e.g. calling Approve twice keeps the first approver.
            bool sameApproval = isApproved && IsApproved;
            bool sameRejection = !isApproved && IsRejected;
            if (sameApproval || sameRejection)
            {
                return;
            }
            
            // Flags are only ever set here, never cleared, so Reject after Approve leaves both
            // true.
            if (isApproved)
            {
                IsApproved = true;                
            }
            else
            {
                IsRejected = true;
            }

            // The same date and approver fields record rejections too.
            ApproveDate = approveDate;
            Approver = approver;
            // The condition is false only when both flags are set, as after Approve followed by
            // Reject.
            AddOrRemoveRuleViolation(!IsApproved || !IsRejected, "Message cannot be both approved and rejected");
            // At this point one flag is always set, so the condition reduces to whether the
            // approver is non-null.
            AddOrRemoveRuleViolation((IsApproved || IsRejected) && Approver != null, "Cannot approve message without an approver");
        }
    }
}
