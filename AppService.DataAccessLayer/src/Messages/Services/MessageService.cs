/*
 * Serves a user's message lists, message permissions, read marks and message notes. Every list
 * goes through Fetch over ViewMessageFilter, newest first. The qualifier comes either from the
 * messages assigned to the user or one of the user's groups, or from a saved ListFilter's
 * criteria, optionally narrowed to one message type. Assignees expands a user into all the groups
 * reached through membership, and both the assigned list and the permission check rely on it. Each
 * method opens its own object context, and the note methods save their changes before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.HomeDashboard.Sorting;
using AppService.Core.Models.Messages;
using AppService.Core.Services.Messages;
using AppService.Core.Services.Users;
using AppService.DataAccessLayer.Messages.Mappers;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace AppService.DataAccessLayer.Messages.Services
{
    /// <summary>
    /// The user's messages: the lists of a message filter (its criteria over ViewMessageFilter, as the message center
    /// reads them) or, without one, the open messages assigned to the user or the user's groups; read marks; the
    /// notes of a message.
    /// </summary>
    public class MessageService : IMessageService
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;

        public MessageService(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
        }

        public CommandResult GetMessages(Guid userId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageService)))
            {
                HashSet<Guid> assignees = Assignees(oc, userId);
                // Every MessageUser row is loaded and filtered in memory; a message assigned both
                // to the user and to a group appears once thanks to Distinct.
                var messageUids = new MessageUserFactory(oc).FindAllObjects()
                    .Where(u => assignees.Contains(u.UserUid) || assignees.Contains(u.UserGroupUid))
                    .Select(u => u.MessageUid).Distinct().ToArray();
                // Three conditions: IsCompleted false, StrikeOut false, and MessageUid among the
                // assigned ids.
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("IsCompleted", false);
                qualifier.AppendCondition("StrikeOut", false);
                qualifier.AppendInCondition("MessageUid", messageUids);
                // A limit of 0 means Fetch sets no fetch limit.
                return CommandResult.Success<IEnumerable<MessageDto>>(Fetch(oc, qualifier.Qualifer, 0));
            }
        }

        public CommandResult GetMessages(Guid userId, Guid filterId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageService)))
            {
                // No message type is added, so the saved filter's criteria alone decide the list.
                return FilterMessages(oc, userId, filterId, null);
            }
        }

        /// <summary>The sort orderings carry no columns of their own, so the filter's order stands.</summary>
        public CommandResult GetMessages(Guid userId, Guid filterId, HdSortOrderings hdSortOrderings)
        {
            return GetMessages(userId, filterId);
        }

        public CommandResult GetMessages(EDDMessageRequestDto requestDto)
        {
            // The list always belongs to the current user, whatever user the request concerns.
            return GetMessages(_currentUserContext.CurrentUser.UserId, requestDto.FilterId);
        }

        public CommandResult GetAttachmentApprovalMessages(Guid userId, Guid filterId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageService)))
            {
                // The filter's criteria are narrowed to attachment-approval messages.
                return FilterMessages(oc, userId, filterId, SystemGuid.AAMessageType);
            }
        }

        /// <summary>Whether the message is assigned to the user (or one of the user's groups) and so can be completed by the user.</summary>
        public CommandResult GetMessagePermissions(Guid userId, Guid messageId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageService)))
            {
                Message message = new MessageFactory(oc).FindObject(messageId);
                if (message == null)
                    return CommandResult.Failure<MessagePermissionsDto>("messageId is invalid");
                HashSet<Guid> assignees = Assignees(oc, userId);
                // Assignment is read from the message's own MessageUser rows, matching either the
                // user or any group Assignees reaches.
                bool assigned = message.MessageUserMessage.Cast<MessageUser>().Any(u => assignees.Contains(u.UserUid) || assignees.Contains(u.UserGroupUid));
                // A completed or struck-out message can't be completed even when it is assigned;
                // for example, an assigned message with StrikeOut set gives IsAssigned true and
                // CanComplete false.
                return CommandResult.Success(new MessagePermissionsDto
                {
                    IsAssigned = assigned,
                    IsCompleted = message.IsMessageCompleted,
                    CanComplete = assigned && !message.IsMessageCompleted && !message.StrikeOut
                });
            }
        }

        /// <summary>
        /// An unknown id returns quietly; otherwise LastReadByUid is overwritten, so only the
        /// latest reader is kept.
        /// </summary>
        public void MarkMessageAsRead(Guid id)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageService)))
            {
                Message message = new MessageFactory(oc).FindObject(id);
                if (message == null)
                    return;
                message.LastReadByUid = _currentUserContext.CurrentUser.UserId;
                oc.SaveChanges();
            }
        }

        /// <summary>
        /// A null note DTO still creates a note, with null text; creation and modification fields
        /// both start as the current user and the current time.
        /// </summary>
        public CommandResult CreateMessageNote(Guid messageId, MessageNoteDto messageNoteDto)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageService)))
            {
                if (new MessageFactory(oc).FindObject(messageId) == null)
                    return CommandResult.Failure<MessageNoteDto>("messageId is invalid");
                Guid userId = _currentUserContext.CurrentUser.UserId;
                MessageNote note = new MessageNoteFactory(oc).CreateObject();
                note.MessageUid = messageId;
                note.Note = messageNoteDto?.Note;
                note.CreatedByUid = userId;
                note.CreatedDateTime = DateTime.Now;
                note.LastModifiedByUid = userId;
                note.LastModifiedDate = DateTime.Now;
                oc.SaveChanges();
                return CommandResult.Success(ToDto(note));
            }
        }

        public CommandResult UpdateMessageNote(MessageNoteDto messageNoteDto)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageService)))
            {
                // A null DTO and an unknown note id give the same failure; only the text and
                // modification fields change.
                MessageNote note = messageNoteDto == null ? null : new MessageNoteFactory(oc).FindObject(messageNoteDto.Id);
                if (note == null)
                    return CommandResult.Failure<MessageNoteDto>("message note is invalid");
                note.Note = messageNoteDto.Note;
                note.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
                note.LastModifiedDate = DateTime.Now;
                oc.SaveChanges();
                return CommandResult.Success(ToDto(note));
            }
        }

        public CommandResult DeleteMessageNote(Guid messageNoteId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(MessageService)))
            {
                MessageNote note = new MessageNoteFactory(oc).FindObject(messageNoteId);
                if (note == null)
                    return CommandResult.Failure("messageNoteId is invalid");
                // Delete only marks the note for removal; SaveChanges is what removes it.
                note.Delete();
                oc.SaveChanges();
                return CommandResult.Success();
            }
        }

        /// <summary>The messages of the saved filter (of the given type when one is given), up to the filter's row limit.</summary>
        private static CommandResult FilterMessages(ObjectContext oc, Guid userId, Guid filterId, Guid? messageTypeUid)
        {
            ListFilter filter = new ListFilterFactory(oc).FindObject(filterId);
            if (filter == null)
                return CommandResult.Failure<IEnumerable<MessageDto>>("filterId is invalid");
            int limit;
            // The saved criteria yield both the qualifier and the row limit, which comes back
            // through the out parameter.
            DynamicQualifier qualifier = ExternalPatientFilter.GetDynamicQualifier<ViewMessageFilter>(filter.Criteria, out limit);
            // The type condition is appended to the filter's own criteria.
            if (messageTypeUid.HasValue)
                qualifier.AppendCondition("MessageTypeUid", messageTypeUid.Value);
            return CommandResult.Success<IEnumerable<MessageDto>>(Fetch(oc, qualifier.Qualifer, limit));
        }

        private static List<MessageDto> Fetch(ObjectContext oc, Qualifier qualifier, int limit)
        {
            var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewMessageFilter), true)) { Qualifier = qualifier };
            if (limit > 0)
                fetchSpec.FetchLimit = limit;
            // Sorting happens after the fetch, so when a limit applies, the rows kept are the ones
            // the fetch returned, then placed newest first.
            return oc.GetObjects<ViewMessageFilter>(fetchSpec).OrderByDescending(m => m.CreatedDateTime).Select(MessageMapper.MapMessage).ToList();
        }

        /// <summary>The user and the user groups the user is in, directly or through other groups.</summary>
        private static HashSet<Guid> Assignees(ObjectContext oc, Guid userId)
        {
            // Walks group membership upward breadth-first: first the groups the user belongs to,
            // then the groups those groups belong to. Add returning false stops revisits, so
            // cycles end; with U in G1, G1 in G2 and G2 in G1, the result is {U, G1, G2}.
            var assignees = new HashSet<Guid> { userId };
            var members = new UserGroupMemberFactory(oc);
            var pending = new Queue<Guid>(members.Find("MemberUserUid = {0}", userId).Cast<UserGroupMember>().Select(m => m.UserGroupUid));
            while (pending.Count > 0)
            {
                Guid group = pending.Dequeue();
                if (assignees.Add(group))
                    foreach (UserGroupMember parent in members.Find("MemberUserGroupUid = {0}", group))
                        pending.Enqueue(parent.UserGroupUid);
            }
            // Removing Guid.Empty keeps MessageUser rows whose UserUid or UserGroupUid is empty
            // from matching every user.
            assignees.Remove(Guid.Empty);
            return assignees;
        }

        /// <summary>
        /// The creator's name comes from the CreatedBy relation and the last modifier's from a
        /// person lookup in the note's context; either name is null when no person is found.
        /// </summary>
        private static MessageNoteDto ToDto(MessageNote note)
        {
            return new MessageNoteDto
            {
                Id = note.MessageNoteUid,
                Note = note.Note,
                CreatedDate = note.CreatedDateTime,
                CreatedBy = new MessagePersonDto { Id = note.CreatedByUid, Name = note.CreatedBy?.FullName },
                LastModificationDate = note.LastModifiedDate,
                LastModifiedBy = new MessagePersonDto { Id = note.LastModifiedByUid, Name = new PersonFactory(note.Context).FindObject(note.LastModifiedByUid)?.FullName }
            };
        }
    }
}
