/*
 * Maps message entities onto stored Message records and loads those records back, with their
 * notes, child tasks and patient details, for the message repositories that derive from this
 * class. On save, a derived repository calls UpdateMessageFromEntity, which copies scalar fields,
 * appends only the entity's new notes and syncs the assigned user and group rows against the
 * entity's list. On load, LoadMessageForMessageType and its join variant fetch the message graph,
 * reject a type mismatch, then attach ink notes, child tasks and a LoadedMessagePatient built by
 * LoadPatient. The GetValues methods and GetUsersAndGroups each open and dispose their own context
 * to resolve ids into value objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common.Commands;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Interfaces;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using AppService.PrmUtilities.Rtf;
using FluentValidation;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using AppService.WebApi.Core.Interfaces;

namespace AppService.DomainLayer.Messages.Common
{
    /// <summary>
    /// Derived classes pass in the ObjectContext for load and save helpers, so objects read and
    /// written by one operation share that context.
    /// </summary>
    public abstract class MessageEntityRepositoryBase<T> : DomainRepositoryBase<T>, IMessageEntityRepository<T> where T : MessageEntityBase
    {
        protected readonly IDBContextProvider _dbContextProvider;
        protected readonly IValidator<T> _validator;
        protected readonly Core.Services.Users.ICurrentUserContext _currentUserContext;

        /// <summary>
        /// Related objects fetched along with every message load; LoadMessageForMessageType appends
        /// its extraSpans to this list, while the join variant uses it unchanged.
        /// </summary>
        private readonly IEnumerable<string> _defaultMessageSpans = new List<string>
        {
            "MessageUrgency",
            "MessageType",
            "MessageSubType",
            "MessageStatus"
        };

        protected MessageEntityRepositoryBase(IDBContextProvider dbContextProvider, IValidator<T> validator, Core.Services.Users.ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _validator = validator;
            _currentUserContext = currentUserContext;
        }

        #region Save Methods

        /// <summary>
        /// Copies entity state onto an existing Message inside the caller's context; any missing
        /// reference (completed by, urgency, type, patient, subtype, creator) is written as
        /// Guid.Empty rather than left at its old value.
        /// </summary>
        protected virtual void UpdateMessageFromEntity(Message message, T entity, ObjectContext objectContext)
        {
            message.CompletedByUid = entity.CompletedBy != null ? entity.CompletedBy.Id : Guid.Empty;
            message.DateCompletedNull = entity.CompletedDate;

            // Notes and assignees are synced before the scalar fields; the user rows need only
            // message.MessageUid, which this method does not change.
            MapEntityNotesToMessage(message, entity, objectContext);
            MapEntityUsersToMessage(message, entity, objectContext);

            message.MessageUrgencyUid = entity.Urgency != null ? entity.Urgency.Id : Guid.Empty;
            message.MessageTypeUid = entity.MessageType != null ? entity.MessageType.Id : Guid.Empty;
            message.PersonUid = entity.Patient != null ? entity.Patient.Id : Guid.Empty;
            message.MessageSubTypeUid = entity.MessageSubType != null ? entity.MessageSubType.Id : Guid.Empty;
            message.DateToBeCompleted = entity.DueDate;
            message.Header = entity.Header;
            message.CreatedByUid = entity.CreatedBy != null ? entity.CreatedBy.Id : Guid.Empty;
            
            // Modification stamp uses UTC, and the modifier falls back to Guid.Empty when there is
            // no current user.
            message.LastModifiedDate = DateTime.UtcNow;
            message.LastModifiedByUid = _currentUserContext.CurrentUser != null ? _currentUserContext.CurrentUser.UserId : Guid.Empty;
        }

        /// <summary>
        /// Only entity.NewNotes are turned into MessageNote rows, so notes already on the message
        /// are never edited or removed here, and calling this twice with the same NewNotes adds the
        /// notes twice.
        /// </summary>
        private static void MapEntityNotesToMessage(Message message, MessageEntityBase entity, ObjectContext objectContext)
        {
            foreach (var e in entity.NewNotes)
            {
                var newmessageNote = objectContext.CreateObject<MessageNote>();

                newmessageNote.CreatedByUid = e.CreatedBy.Id;
                newmessageNote.CreatedDateTime = e.CreatedDate;
                // The note is linked both through its Message property and through the message's
                // note collection.
                newmessageNote.Message = message;
                newmessageNote.Note = e.Note;

                message.MessageNoteMessage.Add(newmessageNote);
            }
        }

        /// <summary>
        /// Makes the message's user rows match entity.AssignedUsers by id: rows whose id is absent
        /// are deleted and ids with no row get a new row. Example: rows {A, B} and assigned {B, C}
        /// leave B, delete A and create C.
        /// </summary>
        private static void MapEntityUsersToMessage(Message message, MessageEntityBase entity, ObjectContext objectContext)
        {
            var entityAssignedUsersId = entity.AssignedUsers.Select(x => x.UserId).ToList();

            // Iterates over a snapshot list so the loop is unaffected if deleting a row changes
            // the collection.
            foreach (var overrideUser in message.MessageUserMessage.Cast<MessageUser>().ToList())
            {
                if (!entityAssignedUsersId.Contains(overrideUser.CoalesceUserUidUserGroupUid))
                {
                    overrideUser.Delete(true);
                }
            }

            // Ids are read after the deletions; any deleted row still in the collection has an id
            // not in the assigned list, so it cannot stop a needed row from being added.
            var messageUserIds = message.MessageUserMessage.Cast<MessageUser>().Select(x => x.CoalesceUserUidUserGroupUid).ToList();

            foreach (var assignedUser in entity.AssignedUsers)
            {
                if (!messageUserIds.Contains(assignedUser.UserId))
                {
                    var assignedUserMessage = objectContext.CreateObject<MessageUser>();

                    assignedUserMessage.MessageUid = message.MessageUid;

                    // One id field serves both cases: IsUser decides whether it is stored as
                    // UserUid or UserGroupUid, and the comparisons above read it back through
                    // CoalesceUserUidUserGroupUid.
                    if (assignedUser.IsUser)
                    {
                        assignedUserMessage.UserUid = assignedUser.UserId;
                    }
                    else
                    {
                        assignedUserMessage.UserGroupUid = assignedUser.UserId;
                    }

                    message.MessageUserMessage.Add(assignedUserMessage);
                }
            }
        }

        #endregion Save Methods

        #region Load Methods
        /// <summary>
        /// Returns messages for one type, subtype and patient that have no DateCompleted and are
        /// not struck out, newest CreatedDateTime first, read with NoLock.
        /// </summary>
        protected IEnumerable<Message> GetIncompletedMessage(Guid messageTypeId, Guid messageSubTypeId, Guid patientId, ObjectContext objectContext)
        {
            var qualifier = new FluentDynamicQualifier()
                .AppendCondition("MessageTypeUid", messageTypeId)
                .AppendCondition("MessageSubTypeUid", messageSubTypeId)
                .AppendCondition("PersonUid", patientId)
                .AppendCondition("DateCompleted", DynamicQualifier.ComparisonType.IsNull)
                .AppendCondition("StrikeOut", DynamicQualifier.ComparisonType.NotEqual, true);

            var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Message)))
            {
                Qualifier = qualifier.Qualifier,
                NoLock = true,
                SortOrderings = new[]
                {
                    new PropertyComparer("CreatedDateTime", SortDirection.Descending)
                }
            };

            return objectContext.GetObjects(fs).Cast<Message>();
        }

        protected Message GetMessage(Guid id, ObjectContext objectContext)
        {
            return new MessageFactory(objectContext).FindObject(id);
        }

        protected IEnumerable<Message> GetChildrenMessageTasks(ObjectContext objectContext, Message neoMessage)
        {
            return new MessageFactory(objectContext).Find("ParentMessageUid = {0}", neoMessage.MessageUid).Cast<Message>();
        }

        /// <summary>
        /// Returns null when the message does not exist or, if messageTypeId is given, when its
        /// type differs; a null messageTypeId accepts any type.
        /// </summary>
        protected LoadedMessage LoadMessageForMessageType(Guid messageId, Guid? messageTypeId, ObjectContext objectContext, params string[] extraSpans)
        {
            // Loads the LoadMessage graph for this id, including all children, into the context
            // before the message itself is fetched with spans.
            objectContext.FetchObjectGraph<Message>("LoadMessage", "@guid", messageId, "@includeAllChildren", true);

            var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Message)))
            {
                Qualifier = Qualifier.Format("MessageUid={0}", messageId),
                Spans = _defaultMessageSpans.Concat(extraSpans).ToArray()
            };

            var message = objectContext.GetObject<Message>(fs);

            if (message == null || (messageTypeId != null && message.MessageTypeUid != messageTypeId))
            {
                return null;
            }

            // The patient is loaded only when PersonUid is set; a message with Guid.Empty gets a
            // null LoadedPatient.
            var patient = message.PersonUid != Guid.Empty ? LoadPatient(message.PersonUid, objectContext) : null;
            // Notes are a deferred sequence tied to objectContext, so the context must still be
            // open when LoadedMessage.MessageNotes is enumerated.
            var notes = GetMessageInkNotes(message, objectContext);

            return new LoadedMessage
            {
                Message = message,
                MessageNotes = notes,
                ChildrenMessages = GetChildrenMessageTasks(objectContext, message),
                LoadedPatient = patient
            };
        }

        // Same exact code as above, but allows NeoFluent joins
        protected LoadedMessage LoadMessageForMessageTypeWithJoins(Guid messageId, Guid? messageTypeId, ObjectContext objectContext, params FetchSpecification.FetchSpecificationJoin[] joins)
        {
            // Follows the same steps as LoadMessageForMessageType, but takes join definitions
            // instead of extra spans, so only the default spans apply.
            objectContext.FetchObjectGraph<Message>("LoadMessage", "@guid", messageId, "@includeAllChildren", true);

            var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Message)))
            {
                Qualifier = Qualifier.Format("MessageUid={0}", messageId),
                Spans = _defaultMessageSpans.ToArray(),
                Joins = joins
            };

            var message = objectContext.GetObject<Message>(fs);

            if (message == null || (messageTypeId != null && message.MessageTypeUid != messageTypeId))
            {
                return null;
            }

            var patient = message.PersonUid != Guid.Empty ? LoadPatient(message.PersonUid, objectContext) : null;
            var notes = GetMessageInkNotes(message, objectContext);

            return new LoadedMessage
            {
                Message = message,
                MessageNotes = notes,
                ChildrenMessages = GetChildrenMessageTasks(objectContext, message),
                LoadedPatient = patient
            };
        }

        /// <summary>
        /// Loads a message of any type, with optional extra spans.
        /// </summary>
        protected LoadedMessage LoadMessage(Guid messageId, ObjectContext objectContext, params string[] extraSpans)
        {
            return LoadMessageForMessageType(messageId, null, objectContext, extraSpans);
        }

        /// <summary>
        /// Uses its own context, which is disposed before returning, so the patient and related
        /// objects come from a closed context.
        /// </summary>
        protected LoadedMessagePatient LoadPatient(Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Message Entity Repo"))
            {
                return LoadPatient(patientId, objectContext);
            }
        }

        /// <summary>
        /// With no patient found, Patient is null and appointments, pharmacies and visits are all
        /// empty; otherwise each collection is filled from oc.
        /// </summary>
        public LoadedMessagePatient LoadPatient(Guid patientId, ObjectContext oc)
        {
            var patient = oc.FetchObjectGraph<Patient>("LoadPatientInformation", patientId);

            var appointments = patient != null ? GetPatientAppointments(patientId, oc) : Enumerable.Empty<ViewAppointment>();

            var pharmacies = GetPharmacies(patient);

            var visits = new List<ViewVisit>();

            if (patient != null)
            {
                // Visits come from GetLocalObjects on the patient's own context, filtered to this
                // patient and sorted by VisitDate newest first, then copied to a list.
                var fs = new FetchSpecification<ViewVisit>(patient.Context)
                {
                    Qualifier = Qualifier.Format("PatientUid={0}", patient.PersonUid),
                    SortOrderings = new[] { new PropertyComparer("VisitDate", SortDirection.Descending) }
                };

                visits = fs.GetLocalObjects().Cast<ViewVisit>().ToList();
            }

            return new LoadedMessagePatient
            {
                Patient = patient,
                Appointments = appointments,
                EmVisits = visits,
                Pharmacies = pharmacies
            };
        }


        /// <summary>
        /// The projection is lazy: every enumeration extracts the ink image from the note RTF again
        /// and looks up LastModifiedBy again through objectContext. A null message yields an empty
        /// sequence.
        /// </summary>
        protected IEnumerable<MessageInkNote> GetMessageInkNotes(Message message, ObjectContext objectContext)
        {
            var personFactory = new PersonFactory(objectContext);

            return message == null
                ? Enumerable.Empty<MessageInkNote>()
                : message.MessageNoteMessage.Cast<MessageNote>()
                    .Select(e => new MessageInkNote
                    {
                        MessageNote = e,
                        InkImage = RtfUtilities.GetInkImageBase64FromRtf(e.Note, objectContext),
                        CreatedBy = e.CreatedBy,
                        LastModifiedBy = personFactory.FindObject(e.LastModifiedByUid)
                    });
        }

        private static IEnumerable<ListPharmacy> GetPharmacies(Patient patient)
        {
            if (patient == null)
            {
                return Enumerable.Empty<ListPharmacy>();
            }

            // Pharmacies follow the patient's DisplayOrder and are capped at the first 100.
            var pharmacies = patient.PatientPharmacyPatient.GetSortedList("DisplayOrder")
                .Cast<PatientPharmacy>().Select(x => x.Pharmacy).Take(100).ToList();

            return pharmacies;
        }

        /// <summary>
        /// Returns at most the 50 latest appointments by StartDateTime, with type and status
        /// fetched alongside, as a materialized list.
        /// </summary>
        private IEnumerable<ViewAppointment> GetPatientAppointments(Guid patientId, ObjectContext objectContext)
        {
            var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewAppointment)))
            {
                Qualifier = Qualifier.Format("PatientUid = {0}", patientId),
                FetchLimit = 50,
                NoLock = true,
                SortOrderings = new[]
                {
                    new PropertyComparer("StartDateTime", SortDirection.Descending)
                },
                Spans = new[]
                {
                    "AppointmentType",
                    "AppointmentStatus"
                }
            };

            return objectContext.GetObjects(fs).Cast<ViewAppointment>().ToList();
        }

        #endregion Load Methods

        #region GetValues

        /// <summary>
        /// A null id returns null without opening a context; otherwise the full LoadPatient result
        /// is mapped to a PatientValue.
        /// </summary>
        public Common.Values.PatientValue GetPatient(Guid? id)
        {
            if (id == null)
            {
                return null;
            }

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                return LoadPatient((Guid)id, objectContext).Map<Common.Values.PatientValue>();
            }
        }

        /// <summary>
        /// Like GetPatient, a null id short-circuits to null; the lookup and mapping both happen
        /// before the context is disposed.
        /// </summary>
        public UrgencyValue GetUrgency(Guid? id)
        {
            if (id == null)
            {
                return null;
            }

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                return new ListMessageUrgencyFactory(objectContext).FindObject(id).Map<UrgencyValue>();
            }
        }

        public MessageSubTypeValue GetSubType(Guid? id)
        {
            if (id == null)
            {
                return null;
            }

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                return new ListMessageSubTypeFactory(objectContext).FindObject(id).Map<MessageSubTypeValue>();
            }
        }

        public MessageTypeValue GetMessageType(Guid? id)
        {
            if (id == null)
            {
                return null;
            }

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                return new ListMessageTypeFactory(objectContext).FindObject(id).Map<MessageTypeValue>();
            }
        }

        /// <summary>
        /// Unlike the nullable lookups above, this and the following getters always open a context
        /// and query, whatever id is passed.
        /// </summary>
        public PersonValue GetPerson(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                return new PersonFactory(objectContext).FindObject(id).Map<PersonValue>();
            }
        }

        public Common.Values.ServiceSiteValue GetServiceSite(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                return new ListServiceSiteFactory(objectContext).FindObject(id).Map<Common.Values.ServiceSiteValue>();
            }
        }

        public PharmacyValue GetPharmacy(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                // MasterPharmacy is fetched with the pharmacy so it is present when the result is
                // mapped.
                var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListPharmacy)))
                {
                    Qualifier = Qualifier.Format("PharmacyUid = {0}", id),
                    Spans = new[] { "MasterPharmacy" }
                };

                return objectContext.GetObject<ListPharmacy>(fs).Map<PharmacyValue>();
            }
        }

        public Common.Values.ProviderValue GetProvider(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                // The provider is found by its PersonUid, so id is a person id, not a provider
                // key.
                var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Provider)))
                {
                    Qualifier = Qualifier.Format("PersonUid = {0}", id),
                    Spans = new[] { "Person" }
                };

                return objectContext.GetObject<Provider>(fs).Map<Common.Values.ProviderValue>();
            }
        }

        public VisitValue GetMostRecentVisit(Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                // All visits for the patient are fetched and ordered in memory by VisitDate; when
                // there are none, visit is null and that null is passed to Map.
                var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit)))
                {
                    Qualifier = Qualifier.Format("PatientUid = {0}", patientId)
                };

                var visit = objectContext.GetObjects(fs).Cast<Visit>().OrderByDescending(x => x.VisitDate).FirstOrDefault();

                return visit.Map<VisitValue>();
            }
        }

        #endregion GetValues

        /// <summary>
        /// Resolves requested ids into users and groups; succeeds only if both lookups find every
        /// requested id, otherwise returns the merged result of the two lookups.
        /// </summary>
        public CommandResult<IEnumerable<AssignedUserValue>> GetUsersAndGroups(IEnumerable<MessageCommandUser> requestedValues)
        {
            var assignedUsers = new List<AssignedUserValue>();

            // Materializes the input once, because GetUsers and GetGroups each enumerate it and a
            // lazy source would otherwise be evaluated twice.
            requestedValues = requestedValues as IList<MessageCommandUser> ?? requestedValues.ToList();

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("MessageRepo"))
            {
                var retrieveUsers = GetUsers(requestedValues, objectContext);
                var retrieveGroups = GetGroups(requestedValues, objectContext);

                // On success users come first, then groups; on failure nothing is returned, and
                // the context is disposed either way.
                if (retrieveUsers.IsSuccess && retrieveGroups.IsSuccess)
                {
                    assignedUsers.AddRange(retrieveUsers.Result);
                    assignedUsers.AddRange(retrieveGroups.Result);
                }
                else
                {
                    return  CommandResult.Merge(retrieveUsers, retrieveGroups);
                }
            }

            return CommandResult.Success(assignedUsers.AsEnumerable());
        }

        /// <summary>
        /// Entries with IsUser set are looked up as Person rows by PersonUid; no user entries means
        /// success with an empty list and no query.
        /// </summary>
        private static CommandResult<IEnumerable<AssignedUserValue>> GetUsers(IEnumerable<MessageCommandUser> requestedValues, ObjectContext objectContext)
        {
            var userIds = requestedValues
                .Where(e => e.IsUser)
                .Select(e => e.UserId)
                .ToList();

            if (userIds.Any())
            {
                var dq = new DynamicQualifier();
                dq.AppendInCondition("PersonUid", userIds.ToArray());

                var users = new PersonFactory(objectContext).Find(dq.Qualifer).Cast<Person>().MapType<AssignedUserValue>().ToList();
                var newUserIds = new HashSet<Guid>(users.Select(e => e.UserId));

                // Duplicate request ids are counted once: requesting [A, A, B] and finding A and B
                // gives 2 = 2 and passes, while finding only A gives 1 ≠ 2 and fails. The second
                // check fails when any requested id is missing from the found set.
                if (users.Count() != userIds.Distinct().Count()
                    || userIds.Any(e => !newUserIds.Contains(e)))
                {
                    return CommandResult.Failure<IEnumerable<AssignedUserValue>>("Person was not found for Message Assigned Users");
                }

                return CommandResult.Success(users.AsEnumerable());
            }

            return CommandResult.Success(Enumerable.Empty<AssignedUserValue>());
        }

        /// <summary>
        /// Mirrors GetUsers for entries with IsUser false, matching them against ListUserGroup rows
        /// by UserGroupUid.
        /// </summary>
        private static CommandResult<IEnumerable<AssignedUserValue>> GetGroups(IEnumerable<MessageCommandUser> requestedValues, ObjectContext objectContext)
        {
            var groupIds = requestedValues
                .Where(e => !e.IsUser)
                .Select(e => e.UserId)
                .ToList();

            if (groupIds.Any())
            {
                var dq = new DynamicQualifier();
                dq.AppendInCondition("UserGroupUid", groupIds.ToArray());
                var groups = new ListUserGroupFactory(objectContext).Find(dq.Qualifer).Cast<ListUserGroup>().MapType<AssignedUserValue>().ToList();

                var newGroupids = new HashSet<Guid>(groups.Select(e => e.UserId));

                if (groups.Count() != groupIds.Distinct().Count()
                    || groupIds.Any(e => !newGroupids.Contains(e)))
                {
                    return CommandResult.Failure<IEnumerable<AssignedUserValue>>("User Group was not found for Message Assigned Users");
                }

                return CommandResult.Success(groups.AsEnumerable());
            }

            return CommandResult.Success(Enumerable.Empty<AssignedUserValue>());
        }
    }
}
