/*
 * A facility portal message is created in two steps. CreateMessage fills the message (patient,
 * subtype, urgency, header) and assigns its recipients, then CreateMessageThread adds the first
 * thread entry. ReplyToMessage and CompleteMessage add later entries through Reply. Every read
 * goes through Received, which gathers the messages assigned to the user directly or through a
 * group, and Thread, which orders entries by MessageThreadId. Whether a uid has a UserPRM row
 * decides the user's side. The side sets which read flag an entry starts with, which flag
 * SetMessageRead sets and which flag IsRead checks. Nothing here calls SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using AppService.Core.Utilities;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using CurrentUser = AppService.Core.Models.Users.CurrentUser;
using ThreadMessage = cyviRix.Prm.BusinessObject.MessageFacilityPortalData.FacilityPortalMessage;

namespace cyviRix.FrameworkBO.FacilityPortal
{
    /// <summary>
    /// Facility portal messages between the practice and a patient's facilities: a message of the facility portal type
    /// whose thread (its MessageDataXML) holds the original message and each reply, with who sent it to whom and whether
    /// the practice's side and the facility's side have read it. A message is assigned (MessageUser) to its recipients,
    /// users or user groups (facility portal groups too); a reply is assigned to the senders it answers as well. The
    /// messages a user received are the messages assigned to the user or to a group the user is a member of.
    /// </summary>
    public class FacilityPortalMessageService : IFacilityPortalMessageService
    {
        public static readonly Guid FacilityPortalMessageTypeUid = new Guid("AA62132E-6F9B-46B1-BCBA-987CE73BEE89");

        /// <summary>
        /// The default recipients of a message about a patient: the facility portal users of the patient's current
        /// programs and of the patient's service site (active links only), once each.
        /// </summary>
        public IEnumerable<Guid> GetPatientProgramsAndServiceSites(Message message)
        {
            // A missing message, or one without a patient, has no default recipients.
            if (message == null || message.PersonUid == Guid.Empty)
                return Enumerable.Empty<Guid>();
            var context = message.Context;
            DateTime today = DateTime.Today;
            // A program is current when today lies between its effective and expiration dates, and
            // a missing date leaves that end open. Example: effective yesterday with no expiration
            // is current; expiring yesterday is not.
            var programs = new RelPatientProgramFactory(context).Find("PatientUid = {0}", message.PersonUid).Cast<RelPatientProgram>()
                .Where(p => (!p.EffectiveDate.HasValue || p.EffectiveDate.DateTime.Date <= today) && (!p.ExpirationDate.HasValue || p.ExpirationDate.DateTime.Date >= today))
                .Select(p => p.PatientProgramUid).ToList();
            // Every row of the view is loaded and filtered in memory. A user qualifies through a
            // current program only when both the program and the user's link to it are active.
            var recipients = new GetPatientProgramsForFacilityPortalUserFactory(context).FindAllObjects().Cast<GetPatientProgramsForFacilityPortalUser>()
                .Where(u => programs.Contains(u.PatientProgramUid) && !u.PatientProgramInactive && !u.RelPatientProgramPersonWebInactive)
                .Select(u => u.PersonUid).ToList();
            cyviRix.Prm.BusinessObject.Patient patient = new PatientFactory(context).FindObject(message.PersonUid);
            // Service site users are added only when the patient has a service site.
            if (patient != null && patient.ServiceSiteUid != Guid.Empty)
                recipients.AddRange(new GetServiceSitesForFacilityPortalUserFactory(context).FindAllObjects().Cast<GetServiceSitesForFacilityPortalUser>()
                    .Where(u => u.ServiceSiteUid == patient.ServiceSiteUid && !u.ServiceSiteInactive && !u.RelServiceSitePersonWebInactive)
                    .Select(u => u.PersonUid));
            // Distinct keeps a single entry for a user reached through both a program and the
            // service site.
            return recipients.Distinct().ToList();
        }

        public CommandResult<Guid> GetDefaultMessageUrgency(ObjectContext context)
        {
            // The first active default row Find returns is used; when there is none, the result is
            // a failure.
            ListMessageUrgency urgency = new ListMessageUrgencyFactory(context).Find("IsDefault = {0} AND Inactive = {1}", true, false).Cast<ListMessageUrgency>().FirstOrDefault();
            return urgency == null ? CommandResult.Failure<Guid>("No message urgency is the default.") : CommandResult.Success(urgency.MessageUrgencyUid);
        }

        public CommandResult<Guid> CreateMessage(ObjectContext context, Guid userId, CreateFacilityPortalMessageDto createFacilityPortalMessageDto)
        {
            var dto = createFacilityPortalMessageDto;
            // The patient and subtype are checked before anything is created, so these failures
            // leave the context untouched.
            if (new PatientFactory(context).FindObject(dto.PatientId) == null)
                return CommandResult.Failure<Guid>("The patient does not exist.");
            ListMessageSubType subType = new ListMessageSubTypeFactory(context).FindObject(dto.MessageSubTypeId);
            if (subType == null)
                return CommandResult.Failure<Guid>("The message sub type does not exist.");
            Guid urgency = dto.UrgencyId;
            // With no urgency given, the default one is used; without a default, the message is
            // not created.
            if (urgency == Guid.Empty)
            {
                CommandResult<Guid> defaultUrgency = GetDefaultMessageUrgency(context);
                if (!defaultUrgency.IsSuccess)
                    return defaultUrgency;
                urgency = defaultUrgency.Result;
            }
            Message_Facility_Portal message = context.CreateObject<Message_Facility_Portal>(Guid.NewGuid());
            message.PersonUid = dto.PatientId;
            message.MessageSubTypeUid = dto.MessageSubTypeId;
            message.MessageUrgencyUid = urgency;
            message.CreatedByUid = userId;
            message.CreatedDate = NeoDate.Today;
            message.CreatedDateTime = DateTime.Now;
            if (dto.DueDate.HasValue)
                message.DateToBeCompleted = dto.DueDate.Value;
            // Example: subtype "Lab" with subject " Results " gives "Lab : Results". A null or
            // blank subject gives "Lab :".
            message.Header = FormatMessageHeader(subType.Name, dto.Subject);
            // A practice-side sender counts as having read the new message.
            if (IsPrmUser(context, userId))
                message.LastReadByUid = userId;
            // A null recipient list assigns no one, and CreateMessageThread then fails on it.
            Assign(context, message, dto.ToUserAndUserGroupIds ?? new List<Guid>(), userId);
            CommandResult<Guid> thread = CreateMessageThread(userId, message, dto);
            // The only failure CreateMessageThread returns is an empty recipient list, which also
            // means Assign created no MessageUser rows. Deleting the message therefore leaves
            // nothing behind.
            if (!thread.IsSuccess)
                message.Delete();
            return thread;
        }

        public CommandResult<Guid> CreateMessageThread(Guid userId, Message_Facility_Portal message, CreateFacilityPortalMessageDto dto)
        {
            ObjectContext context = message.Context;
            if (dto.ToUserAndUserGroupIds == null || dto.ToUserAndUserGroupIds.Count == 0)
                return CommandResult.Failure<Guid>("The message has no recipients.");
            ThreadMessage entry = NewEntry(context, message, userId, dto.Subject, dto.Body);
            // The first entry is 0; each reply takes the current highest id plus one.
            entry.MessageThreadId = 0;
            AddRecipients(context, entry, dto.ToUserAndUserGroupIds);
            Patient patient = new PatientFactory(context).FindObject(dto.PatientId);
            if (patient != null)
            {
                // The service site and program names are copied into the entry when it is sent,
                // and are not read again later.
                entry.ServiceSiteName = patient.ServiceSite?.Name ?? string.Empty;
                entry.PatientProgramNames = new RelPatientProgramFactory(context).Find("PatientUid = {0}", patient.PersonUid).Cast<RelPatientProgram>()
                    .Select(p => p.PatientProgram?.Name).Where(n => !string.IsNullOrEmpty(n)).ToList();
            }
            message.MessageDataXML.FacilityPortalMessageThread.Add(entry);
            // The thread list was changed in place, so the XML data is flagged as changed.
            message.MessageDataXML.SetChanged();
            return CommandResult.Success(message.MessageUid);
        }

        public string FormatMessageHeader(string messageSubTypeName, string subject)
        {
            return (messageSubTypeName + " : " + (subject ?? string.Empty).Trim()).Trim();
        }

        public CommandResult<Guid> ReplyToMessage(ObjectContext context, Guid userId, FacilityPortalReplyMessageDto facilityPortalReplyMessageDto)
        {
            Message_Facility_Portal message = Find(context, facilityPortalReplyMessageDto.MessageId);
            if (message == null)
                return CommandResult.Failure<Guid>("The facility portal message does not exist.");
            // Replies are refused once the message is completed.
            if (message.IsMessageCompleted)
                return CommandResult.Failure<Guid>("The facility portal message is completed.");
            Reply(context, message, userId, facilityPortalReplyMessageDto);
            return CommandResult.Success(message.MessageUid);
        }

        public CommandResult<Guid> CompleteMessage(ObjectContext context, Guid userId, FacilityPortalReplyMessageDto completedFacilityPortalMessageDto)
        {
            Message_Facility_Portal message = Find(context, completedFacilityPortalMessageDto.MessageId);
            if (message == null)
                return CommandResult.Failure<Guid>("The facility portal message does not exist.");
            // A non-blank body is added as a reply before the message is completed.
            if (!string.IsNullOrWhiteSpace(completedFacilityPortalMessageDto.Body))
                Reply(context, message, userId, completedFacilityPortalMessageDto);
            // Complete is called only on an open message, so completing an already completed
            // message succeeds without changing it. When Complete returns false, the message stays
            // open.
            if (!message.IsMessageCompleted && !message.Complete(userId))
                return CommandResult.Failure<Guid>("The facility portal message can't be completed yet.");
            return CommandResult.Success(message.MessageUid);
        }

        public IEnumerable<FpMessagesReceivedDto> GetReceivedMessages(ObjectContext context, CurrentUser currentUser, FpReceivedMessageParamsDto receivedMessageParams)
        {
            // Null parameters mean the defaults: completed messages excluded, and no filters set.
            var parameters = receivedMessageParams ?? new FpReceivedMessageParamsDto();
            bool prmSide = IsPrmUser(context, currentUser.UserId);
            // A null id parameter turns its filter off. The newest last entry sorts first, and
            // messages without entries sort last through DateTime.MinValue.
            return Received(context, currentUser.UserId)
                .Where(m => parameters.IncludeCompleted || !m.IsMessageCompleted)
                .Where(m => parameters.PatientId == null || m.PersonUid == parameters.PatientId)
                .Where(m => parameters.MessageSubTypeId == null || m.MessageSubTypeUid == parameters.MessageSubTypeId)
                .Where(m => parameters.UrgencyId == null || m.MessageUrgencyUid == parameters.UrgencyId)
                .Select(m => ToReceived(m, prmSide))
                .OrderByDescending(m => m.SentDateTime ?? DateTime.MinValue)
                .ToList();
        }

        public CommandResult<int> GetReadOrUnreadMessageCount(ObjectContext context, CurrentUser currentUser, bool read)
        {
            bool prmSide = IsPrmUser(context, currentUser.UserId);
            // Only open messages count. A message counts as read only when every thread entry is
            // read on the caller's side.
            return Received(context, currentUser.UserId).Count(m => !m.IsMessageCompleted && IsRead(m, prmSide) == read);
        }

        public IEnumerable<FpMessagesCountsResultDto> GetMessageCounts(ObjectContext context, Guid userId, IListRepository listRepository, Guid messageTypeId, int urgencyLimit)
        {
            // Only open messages of the requested type are counted.
            var messages = Received(context, userId).Where(m => !m.IsMessageCompleted && m.MessageTypeUid == messageTypeId).ToList();
            var urgencies = listRepository.GetMessageUrgencies(usePriority: true, limit: urgencyLimit).ToList();
            // There is one row for each subtype and urgency pair, including pairs with a count of
            // zero. Example: 2 subtypes and 3 urgencies give 6 rows.
            return listRepository.GetMessageSubTypes(new[] { messageTypeId })
                .SelectMany(subType => urgencies.Select(urgency => new FpMessagesCountsResultDto
                {
                    MessageSubTypeId = subType.Id,
                    MessageSubTypeName = subType.Name,
                    MessageUrgencyId = urgency.Id,
                    MessageUrgencyName = urgency.Name,
                    MessageCount = messages.Count(m => m.MessageSubTypeUid == subType.Id && m.MessageUrgencyUid == urgency.Id)
                }))
                .ToList();
        }

        public CommandResult<IEnumerable<FpThreadMessageDto>> GetMessageThread(ObjectContext context, CurrentUser currentUser, Guid messageUid)
        {
            Message_Facility_Portal message = Find(context, messageUid);
            if (message == null)
                return CommandResult.Failure<IEnumerable<FpThreadMessageDto>>("The facility portal message does not exist.");
            // Entries come in thread order, with sender and recipient names joined by Names.
            return CommandResult.Success<IEnumerable<FpThreadMessageDto>>(Thread(message).Select(t => new FpThreadMessageDto
            {
                MessageThreadId = t.MessageThreadId,
                SentDateTime = t.SentDateTime,
                From = Names(t.FromPersons, t.FromUserGroups),
                To = Names(t.ToPersons, t.ToUserGroups),
                Subject = t.MessageSubject,
                Body = t.MessageBody,
                UrgencyName = t.UrgencyName,
                PrmMessageRead = t.PrmMessageRead,
                FacilityPortalMessageRead = t.FacilityPortalMessageRead
            }).ToList());
        }

        public CommandResult<Guid> SetMessageRead(ObjectContext context, CurrentUser currentUser, Guid messageId, int? msgThreadListLength)
        {
            Message_Facility_Portal message = Find(context, messageId);
            if (message == null)
                return CommandResult.Failure<Guid>("The facility portal message does not exist.");
            bool prmSide = IsPrmUser(context, currentUser.UserId);
            // Only the first msgThreadListLength entries in thread order are marked, or all of
            // them when the length is null. Example: a thread of 5 with length 3 marks entries 0
            // to 2 and leaves the rest as they were.
            foreach (ThreadMessage entry in Thread(message).Take(msgThreadListLength ?? int.MaxValue))
            {
                if (prmSide)
                    entry.PrmMessageRead = true;
                else
                    entry.FacilityPortalMessageRead = true;
            }
            message.MessageDataXML.SetChanged();
            // Only practice-side reads touch the message row. LastReadByUid changes on each such
            // read; FirstReadDate is set once, while it is still DBNull.
            if (prmSide)
            {
                message.LastReadByUid = currentUser.UserId;
                if (message.IsDBNullValue("FirstReadDate"))
                    message.FirstReadDate = DateTime.Now;
            }
            return CommandResult.Success(message.MessageUid);
        }

        private static Message_Facility_Portal Find(ObjectContext context, Guid messageUid)
        {
            // The as cast turns a message of any other type into null, which callers report as not
            // existing.
            return new MessageFactory(context).FindObject(messageUid) as Message_Facility_Portal;
        }

        private static List<ThreadMessage> Thread(Message_Facility_Portal message)
        {
            // The entries are ordered by MessageThreadId, not by sent time.
            return message.MessageDataXML.FacilityPortalMessageThread.OrderBy(t => t.MessageThreadId).ToList();
        }

        /// <summary>The facility portal messages assigned to the user or to a user group the user is a member of.</summary>
        private static List<Message_Facility_Portal> Received(ObjectContext context, Guid userId)
        {
            // The user's groups come first. Then the direct assignments are merged with the group
            // assignments, which are filtered in memory from every MessageUser row. A message
            // reached both ways appears once. Non-portal messages drop out as null, and rows whose
            // StrikeOut column holds true are skipped; DBNull counts as not struck out.
            var groups = new HashSet<Guid>(new UserGroupMemberFactory(context).Find("MemberUserUid = {0}", userId).Cast<UserGroupMember>().Select(m => m.UserGroupUid));
            return new MessageUserFactory(context).Find("UserUid = {0}", userId).Cast<MessageUser>()
                .Concat(new MessageUserFactory(context).FindAllObjects().Cast<MessageUser>().Where(u => !u.isUser && groups.Contains(u.UserGroupUid)))
                .Select(u => u.MessageUid).Distinct()
                .Select(uid => Find(context, uid)).Where(m => m != null && !(m.Row["StrikeOut"] is true))
                .ToList();
        }

        private static bool IsRead(Message_Facility_Portal message, bool prmSide)
        {
            // A thread with no entries counts as read, because All is true on an empty list.
            return Thread(message).All(t => prmSide ? t.PrmMessageRead : t.FacilityPortalMessageRead);
        }

        private static FpMessagesReceivedDto ToReceived(Message_Facility_Portal message, bool prmSide)
        {
            List<ThreadMessage> thread = Thread(message);
            // The subject comes from the first entry; the sender and sent time come from the
            // latest one.
            ThreadMessage first = thread.FirstOrDefault(), last = thread.LastOrDefault();
            ListMessageUrgency urgency = message.MessageUrgency;
            return new FpMessagesReceivedDto
            {
                MessageId = message.MessageUid,
                PatientId = message.PersonUid,
                PatientName = message.Person?.FullName,
                MessageSubTypeId = message.MessageSubTypeUid,
                MessageSubTypeName = message.MessageSubType?.Name,
                Header = message.Header,
                Subject = first?.MessageSubject,
                From = last == null ? null : Names(last.FromPersons, last.FromUserGroups),
                SentDateTime = last?.SentDateTime,
                ThreadLength = thread.Count,
                UrgencyId = message.MessageUrgencyUid,
                UrgencyName = urgency?.Name,
                UrgencyHtmlColor = urgency == null ? null : CustomColorConverter.ConvertFromIntegerToRGBAString(urgency.Color),
                IsRead = IsRead(message, prmSide),
                IsCompleted = message.IsMessageCompleted
            };
        }

        /// <summary>A reply: a new entry of the thread from the user to the senders of the last entry, who are assigned the message.</summary>
        private static void Reply(ObjectContext context, Message_Facility_Portal message, Guid userId, FacilityPortalReplyMessageDto dto)
        {
            List<ThreadMessage> thread = Thread(message);
            ThreadMessage last = thread.LastOrDefault();
            // A blank subject repeats the last entry's subject.
            ThreadMessage entry = NewEntry(context, message, userId, string.IsNullOrWhiteSpace(dto.Subject) ? last?.MessageSubject : dto.Subject, dto.Body);
            // Example: existing ids 0, 1 and 2 give the new entry id 3.
            entry.MessageThreadId = thread.Count == 0 ? 0 : thread.Max(t => t.MessageThreadId) + 1;
            // The replier is removed from the recipients. Example: when user A replies to an entry
            // A sent, the new entry has no recipients and no one new is assigned.
            var recipients = last == null ? new List<Guid>() : last.FromPersons.Select(p => p.Uid).Concat(last.FromUserGroups.Select(g => g.Uid)).Where(uid => uid != userId).ToList();
            AddRecipients(context, entry, recipients);
            // Assignments are compared by CoalesceUserUidUserGroupUid, so only recipients not yet
            // assigned get a new MessageUser row.
            var assigned = new HashSet<Guid>(new MessageUserFactory(context).Find("MessageUid = {0}", message.MessageUid).Cast<MessageUser>().Select(u => u.CoalesceUserUidUserGroupUid));
            Assign(context, message, recipients.Where(uid => !assigned.Contains(uid)), userId);
            message.MessageDataXML.FacilityPortalMessageThread.Add(entry);
            message.MessageDataXML.SetChanged();
            // A practice-side reply sets LastReadByUid to the replier; a facility-side reply
            // clears it to null.
            if (IsPrmUser(context, userId))
                message.LastReadByUid = userId;
            else
                message.SetProperty("LastReadByUid", null);
        }

        private static ThreadMessage NewEntry(ObjectContext context, Message_Facility_Portal message, Guid userId, string subject, string body)
        {
            // The sender's side decides which of the two read flags the new entry starts as true.
            bool prmSide = IsPrmUser(context, userId);
            Person sender = new PersonFactory(context).FindObject(userId);
            ListMessageUrgency urgency = new ListMessageUrgencyFactory(context).FindObject(message.MessageUrgencyUid);
            var entry = new ThreadMessage
            {
                SentDateTime = DateTime.UtcNow,
                MessageSubject = subject ?? string.Empty,
                MessageBody = body ?? string.Empty,
                PrmMessageRead = prmSide,
                FacilityPortalMessageRead = !prmSide,
                UrgencyName = urgency?.Name ?? string.Empty,
                UrgencyHtmlColor = urgency == null ? string.Empty : System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.FromArgb(urgency.Color))
            };
            if (sender != null)
                entry.FromPersons.Add(new MessageFacilityPortalData.FacilityPortalMessagePerson { Uid = sender.PersonUid, FirstName = sender.FirstName ?? string.Empty, LastName = sender.LastName ?? string.Empty });
            // PracticeProvider is filled in only for a practice-side sender that has a Person row.
            if (prmSide && sender != null)
                entry.PracticeProvider = sender.FullName ?? string.Empty;
            return entry;
        }

        /// <summary>Each recipient as a user group of the entry, else as a person.</summary>
        private static void AddRecipients(ObjectContext context, ThreadMessage entry, IEnumerable<Guid> recipients)
        {
            foreach (Guid uid in recipients)
            {
                // The group lookup is tried first. A uid that is neither a group nor a person is
                // dropped from the entry without notice.
                ListUserGroup group = new ListUserGroupFactory(context).FindObject(uid);
                Person person = group == null ? new PersonFactory(context).FindObject(uid) : null;
                if (group != null)
                    entry.ToUserGroups.Add(new MessageFacilityPortalData.FacilityPortalMessageUserGroup { Uid = uid, Name = group.Name ?? string.Empty });
                else if (person != null)
                    entry.ToPersons.Add(new MessageFacilityPortalData.FacilityPortalMessagePerson { Uid = uid, FirstName = person.FirstName ?? string.Empty, LastName = person.LastName ?? string.Empty });
            }
        }

        private static void Assign(ObjectContext context, Message message, IEnumerable<Guid> recipients, Guid userId)
        {
            foreach (Guid uid in recipients)
            {
                MessageUser assigned = new MessageUserFactory(context).CreateObject(Guid.NewGuid());
                assigned.MessageUid = message.MessageUid;
                // As in AddRecipients, a group match wins. Any other uid is stored as a user, even
                // when no such person exists.
                if (new ListUserGroupFactory(context).FindObject(uid) != null)
                    assigned.UserGroupUid = uid;
                else
                    assigned.UserUid = uid;
                assigned.LastModifiedDate = DateTime.Now;
                assigned.LastModifiedByUid = userId;
            }
        }

        private static bool IsPrmUser(ObjectContext context, Guid userId)
        {
            // A user is on the practice side exactly when a UserPRM row exists for the uid;
            // everyone else is treated as the facility side.
            return new UserPRMFactory(context).FindObject(userId) != null;
        }

        private static string Names(List<MessageFacilityPortalData.FacilityPortalMessagePerson> persons, List<MessageFacilityPortalData.FacilityPortalMessageUserGroup> groups)
        {
            // Example: person Ann Lee and group Nurses give "Lee, Ann; Nurses". Persons are listed
            // before groups.
            return string.Join("; ", persons.Select(p => p.LastName + ", " + p.FirstName).Concat(groups.Select(g => g.Name)));
        }
    }
}
