/*
 * Models a message's completion, type pairing, notes, tasks and assigned users, building on
 * DomainEntity. The full constructor loads persisted state and records the status at load time in
 * OriginalStatus. ReassignUsers and ChangeStatus check OriginalStatus rather than the live Status,
 * so a message loaded as Complete stays locked. Validation results are passed to the inherited
 * AddOrRemoveRuleViolation with a fixed message, not thrown. Newly added notes are kept apart from
 * loaded ones.
 */
using System;
using System.Collections.Generic;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Messages.Common.Entities
{
    public abstract class MessageEntityBase : DomainEntity
    {
        private MessageSubTypeValue _messageSubType;
        private MessageTypeValue _messageType;
        private readonly List<MessageNoteValue> _notes = new List<MessageNoteValue>();
        /// <summary>
        /// Holds only notes added through AddNote; Notes exposes just the loaded list.
        /// </summary>
        private readonly List<MessageNoteValue> _newNotes = new List<MessageNoteValue>();
        private readonly List<SubMessageValue> _tasks = new List<SubMessageValue>();
        private readonly DomainEntityCollection<AssignedUserValue> _assignedUsers = new DomainEntityCollection<AssignedUserValue>();

        protected MessageEntityBase()
        {
            /* For persistence */
        }

        /// <summary>
        /// Defaults to "Message" unless LockType is set.
        /// </summary>
        string _lockType = "Message";

        public Guid? LockInstanceId { get; set; }
        public string LockType
        {
            get => _lockType;
            set => _lockType = value;
        }
        protected MessageEntityBase(Guid messageId)
            : base(messageId)
        {
        }

        /// <summary>
        /// Unlike the Guid constructor, this sets Id directly instead of passing it to the base
        /// constructor.
        /// </summary>
        protected MessageEntityBase(Guid messageId, IEnumerable<MessageNoteValue> notes, IEnumerable<SubMessageValue> tasks, IEnumerable<AssignedUserValue> assignedUsers, PersonValue completedBy, DateTime? completedDate)
        {
            Id = messageId;
            CompletedBy = completedBy;
            CompletedDate = completedDate;
            // Must follow the CompletedBy and CompletedDate assignments, since Status is derived
            // from them; running it earlier would record Incomplete.
            OriginalStatus = Status;

            // A readonly field may be reassigned here, replacing the empty collection from its
            // initializer.
            _assignedUsers = new DomainEntityCollection<AssignedUserValue>(assignedUsers);
            _notes.AddRange(notes.GetEmptyIfNull());
            _tasks.AddRange(tasks.GetEmptyIfNull());

            // This because its becomes difficult to create new entries in DomainEntityCollections without
            // making them Persistent. Should look into other ways in the future
            State = EntityState.Existing;
        }

        public enum MessageStatus
        {
            Incomplete,
            Complete
        }

        /// <summary>
        /// Assigned only in the full constructor, so other constructors leave it at Incomplete, the
        /// enum's default.
        /// </summary>
        public MessageStatus OriginalStatus { get; private set; }
        public MessageStatus Status
        {
            get
            {
                // Both fields are required; a completed date with a null CompletedBy still reads
                // as Incomplete.
                return CompletedDate.HasValue && CompletedBy != null ? MessageStatus.Complete : MessageStatus.Incomplete;
            }
        }

        public DateTime CreatedDate { get; set; }
        public PersonValue CreatedBy { get; set; }
        public PersonValue CompletedBy { get; private set; }
        public UrgencyValue Urgency { get; set; }

        public MessageTypeValue MessageType
        {
            get { return _messageType; }
            set
            {
                _messageType = value;
                EnsureMessageSubTypeIsOfMessageType();
            }
        }

        public MessageSubTypeValue MessageSubType
        {
            get { return _messageSubType; }
            set
            {
                _messageSubType = value;
                EnsureMessageSubTypeIsOfMessageType();
            }
        }

        public DateTime? DueDate { get; set; }
        public string AssignedTo { get; set; }
        public DateTime? CompletedDate { get; private set; }
        public string Header { get; set; }

        public bool AutoComplete { get; set; }

        public IEnumerable<global::AppService.Frameworks.DomainModels.DomainModels.Rules.IDomainRuleResult> InitialRuleViolations { get; set; }

        /// <summary>
        /// Null when no results were supplied, true when at least one result has IsValid false,
        /// otherwise false.
        /// </summary>
        public bool? HasInitialRuleViolations => InitialRuleViolations == null ? (bool?)null : global::System.Linq.Enumerable.Any(InitialRuleViolations, x => !x.IsValid);

        public PatientValue Patient { get; set; }
        public Guid? LastReadById { get; set; }

        public IEnumerable<MessageNoteValue> Notes
        {
            get { return _notes; }
        }

        public IEnumerable<MessageNoteValue> NewNotes
        {
            get { return _newNotes; }
        }

        public IEnumerable<SubMessageValue> Tasks
        {
            get { return _tasks; }
        }

        public DomainEntityCollection<AssignedUserValue> AssignedUsers
        {
            get { return _assignedUsers; }
        }

        public void ReassignUsers(IEnumerable<AssignedUserValue> newUsers)
        {
            if (newUsers == null)
            {
                throw new ArgumentNullException(nameof(newUsers));
            }

            var valid = false;

            // Checks the loaded status, so completing the message in this session does not block
            // reassignment.
            if (OriginalStatus == MessageStatus.Incomplete)
            {
                _assignedUsers.Sync(newUsers);
                valid = true;
            }

            // Reports the outcome whether or not the users were synced.
            AddOrRemoveRuleViolation(valid, "Cannot reassign Message to different users because it is already Completed");
        }

        public void ChangeStatus(MessageStatus status, PersonValue currentUser)
        {
            // Asking for the current status does nothing and reports no rule result.
            if (Status != status)
            {
                var valid = OriginalStatus != MessageStatus.Complete;

                if (valid)
                {
                    if (status == MessageStatus.Complete)
                    {
                        // Completion is stamped in UTC; if currentUser is null, Status still reads
                        // Incomplete afterwards.
                        CompletedDate = DateTime.UtcNow;
                        CompletedBy = currentUser;
                    }
                    else if (status == MessageStatus.Incomplete)
                    {
                        // Both fields are cleared so that Status reads Incomplete again.
                        CompletedDate = null;
                        CompletedBy = null;
                    }
                }

                AddOrRemoveRuleViolation(valid, "Cannot change Message status because it is already Completed");
            }
        }

        public void AddNote(MessageNoteValue note)
        {
            // Only CreatedBy is checked before the note is queued.
            if (note.CreatedBy == null)
            {
                throw new ArgumentNullException("note.CreatedBy");
            }
            _newNotes.Add(note);
        }


        private void EnsureMessageSubTypeIsOfMessageType()
        {
            // A missing type or subtype counts as valid; for example, a subtype whose
            // MessageTypeId differs from MessageType.Id fails. This runs after each of the two
            // setters, so the result reflects the latest pair.
            var valid = MessageSubType == null || MessageType == null || (MessageSubType.MessageTypeId == MessageType.Id);

            AddOrRemoveRuleViolation(valid, "Message Type of Message Sub Type does not match expected Message Type");
        }
    }
}
