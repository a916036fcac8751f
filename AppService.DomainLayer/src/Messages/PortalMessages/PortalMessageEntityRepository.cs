/*
 * Reads and writes survey-type portal messages through a Neo object context. On reads, a stored
 * Message is gathered with its child tasks, history, ink notes and optional patient into a
 * LoadedPortalMessage, which the injected factory turns into a PortalMessageEntity inside the open
 * context. On saves, the entity is mapped onto a new or existing Message, its MessageSurvey
 * record, its notes and its assigned users; a reply also completes its parent message, and one
 * SaveChanges call commits everything. Each public method opens and disposes its own context, so
 * no object context is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.DomainLayer.Messages.PortalMessages.Interfaces;
using AppService.DomainLayer.Messages.PortalMessages.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DomainLayer.Messages.PortalMessages
{
    public class PortalMessageEntityRepository : MessageEntityRepositoryBase<PortalMessageEntity>, IPortalMessageEntityRepository
    {
        /// <summary>
        /// Converts loaded message bundles into entities; used by both read paths.
        /// </summary>
        private readonly IPortalMessageEntityFactory _portalMessageEntityFactory;

        public PortalMessageEntityRepository(IDBContextProvider dbContextProvider, IValidator<PortalMessageEntity> validator, IPortalMessageEntityFactory portalMessageEntityFactory, AppService.Core.Services.Users.ICurrentUserContext currentUserContext)
            : base(dbContextProvider, validator, currentUserContext)
        {
            _portalMessageEntityFactory = portalMessageEntityFactory;
        }

        /// <summary>
        /// Returns null when no matching survey message is found; otherwise the entity is built
        /// before the context is disposed.
        /// </summary>
        public PortalMessageEntity GetIncompletedPortalMessage(Guid messageSubTypeId, Guid patientId)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("Portal Message Entity Repo"))
            {
                var loadedMessage = LoadIncompletedPortalMessage(messageSubTypeId, patientId, oc);
                if (loadedMessage != null)
                {
                    return _portalMessageEntityFactory.FromPortalMessage(loadedMessage);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null both for a missing message and for a message whose type is not
        /// SurveyMessageType, so callers cannot tell these cases apart.
        /// </summary>
        public override PortalMessageEntity Get(Guid id)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("Portal Message Entity Repo"))
            {
                var loadedMessage = LoadPortalMessage(id, oc);
                if (loadedMessage != null && loadedMessage.Message != null)
                {
                    if (loadedMessage.Message.MessageTypeUid != SystemGuid.SurveyMessageType)
                    {
                        return null;
                    }
                    return _portalMessageEntityFactory.FromPortalMessage(loadedMessage);
                }
            }
            return null;
        }

        /// <summary>
        /// Both the target message and any parent are looked up in the same context, so one
        /// SaveChanges commits the message, its survey record, notes, users and the parent's
        /// completion together.
        /// </summary>
        public override CommandResult SaveEntity(PortalMessageEntity entity)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("Portal Message Entity Repo").AuditDescription("Creating portal message"))
            {
                // New entities get a Message created with the entity's own Id; other states reload
                // the stored message by that Id.
                var message = entity.State == EntityState.New ? oc.CreateObject<Message>(entity.Id) : GetMessage(entity.Id, oc);
                var parentMessage = (entity.ParentMessage != null) ? GetMessage(entity.ParentMessage.Id, oc) : null;
                // Fails before any field is changed when a parent is referenced but cannot be
                // loaded, so nothing is written.
                if (entity.ParentMessage != null && parentMessage == null)
                {
                    return CommandResult.Failure<PortalMessageEntity>("Could not find parent message to reply to.");
                }
                // MapEntityToMessage runs after these two lines and assigns the entity's
                // LastModifiedDate and LastModifiedById, so the entity's values are the ones
                // saved.
                message.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
                message.LastModifiedDate = DateTime.UtcNow;
                MapEntityToMessage(message, parentMessage, entity, oc);
                oc.SaveChanges();
                return CommandResult.Success();
            }
        }

        /// <summary>
        /// Filters by SurveyMessageType, the given subtype and the patient; when several messages
        /// match, only the first is loaded.
        /// </summary>
        private LoadedPortalMessage LoadIncompletedPortalMessage(Guid messageSubTypeId, Guid patientId, ObjectContext objectContext)
        {
            LoadedPortalMessage loadedMessage = null;
            var message = GetIncompletedMessage(SystemGuid.SurveyMessageType, messageSubTypeId, patientId, objectContext);
            if (message != null)
            {
                // Materialises the query once so the repeated First() calls below all use the same
                // list.
                var messages = message.ToList();
                if (messages.Any())
                {
                    var childrenMessages = GetChildrenMessageTasks(objectContext, messages.First());
                    var messageHistory = GetMessageHistory(messages.First(), objectContext);

                    LoadedMessagePatient loadedPatient = null;
                    // The patient is loaded only when PersonUid.AsNullable() has a value;
                    // otherwise LoadedPatient stays null.
                    if (messages.First().PersonUid.AsNullable().HasValue)
                    {
                        loadedPatient = LoadPatient(messages.First().PersonUid, objectContext);
                    }
                    var messageNotes = GetMessageInkNotes(messages.First(), objectContext);

                    loadedMessage = new LoadedPortalMessage
                    {
                        Message = messages.First(),
                        ChildrenMessages = childrenMessages,
                        MessageHistory = messageHistory,
                        MessageNotes = messageNotes,
                        LoadedPatient = loadedPatient
                    };
                }
            }
            return loadedMessage;
        }

        /// <summary>
        /// Returns null when no message exists for the id; otherwise loads the same related data as
        /// the incomplete-message path.
        /// </summary>
        private LoadedPortalMessage LoadPortalMessage(Guid id, ObjectContext objectContext)
        {
            LoadedPortalMessage loadedMessage = null;
            var message = GetMessage(id, objectContext);

            if (message != null)
            {
                var childrenMessages = GetChildrenMessageTasks(objectContext, message);
                var messageHistory = GetMessageHistory(message, objectContext);

                LoadedMessagePatient loadedPatient = null;
                if (message.PersonUid.AsNullable().HasValue)
                {
                    loadedPatient = LoadPatient(message.PersonUid, objectContext);
                }
                var messageNotes = GetMessageInkNotes(message, objectContext);

                loadedMessage = new LoadedPortalMessage
                {
                    Message = message,
                    ChildrenMessages = childrenMessages,
                    MessageHistory = messageHistory,
                    MessageNotes = messageNotes,
                    LoadedPatient = loadedPatient
                };
            }

            return loadedMessage;
        }

        private static MessageRoutingGroupValue GetMessageRoutingGroupFromGroupId(ObjectContext oc, Guid groupId)
        {
            oc.UnMarkAsLoaded(typeof(ListUserGroup));
            var userGroupFactory = new ListUserGroupFactory(oc);
            var messageGroup = userGroupFactory.FindFirst("UserGroupUid={0}", groupId);
            var routingGroup = messageGroup != null ? new MessageRoutingGroupValue(messageGroup.UserGroupUid, messageGroup.Name) : null;
            oc.MarkAsLoaded(typeof(ListUserGroup));
            return routingGroup;
        }

        /// <summary>
        /// Gives an empty list for a null message, so the bundle never holds a null history.
        /// </summary>
        private IEnumerable<MessageHistoryDto> GetMessageHistory(Message neoMessage, ObjectContext objectContext)
        {
            if (neoMessage == null)
            {
                return new List<MessageHistoryDto>();
            }
            return neoMessage.GetMessageHistory(false, objectContext).ToList();
        }

        /// <summary>
        /// Absent references (completer, urgency, type, patient, subtype, creator, parent) are
        /// stored as Guid.Empty rather than null.
        /// </summary>
        private void MapEntityToMessage(Message message, Message parentMessage, PortalMessageEntity entity, ObjectContext objectContext)
        {
            // Creates the survey record with the message's own Uid when one is missing, so the XML
            // assignment below always has a target.
            if (message.MessageSurveyMessage == null)
            {
                message.MessageSurveyMessage = objectContext.CreateObject<MessageSurvey>(message.MessageUid);
            }

            message.CompletedByUid = entity.CompletedBy != null ? entity.CompletedBy.Id : Guid.Empty;
            message.DateCompletedNull = entity.CompletedDate;
            MapEntityNotesToMessage(message, entity, objectContext);
            MapEntityUsersToMessage(message, entity, objectContext);
            message.MessageUrgencyUid = entity.Urgency != null ? entity.Urgency.Id : Guid.Empty;
            message.MessageTypeUid = entity.MessageType != null ? entity.MessageType.Id : Guid.Empty;
            message.PersonUid = entity.Patient != null ? entity.Patient.Id : Guid.Empty;
            message.MessageSubTypeUid = entity.MessageSubType != null ? entity.MessageSubType.Id : Guid.Empty;
            message.DateToBeCompleted = (NeoDate)entity.DueDate;
            message.Header = entity.Header;
            message.CreatedByUid = entity.CreatedBy != null ? entity.CreatedBy.Id : Guid.Empty;
            message.ParentMessageUid = entity.ParentMessage != null ? entity.ParentMessage.Id : Guid.Empty;
            message.CreatedByUid = entity.CreatedBy != null ? entity.CreatedBy.Id : Guid.Empty;
            message.LastModifiedDate = entity.LastModifiedDate;
            message.LastModifiedByUid = entity.LastModifiedById;
            message.LastReadByUid = entity.LastReadById.AsNonNullable();
            // The survey content is stored as a string produced by mapping the entity to
            // MessageSurveyValue and then to string.
            message.MessageSurveyMessage.MessageXml = entity.Map<MessageSurveyValue>().Map<string>();
            message.MessageSurveyMessage.LastModifiedByUid = entity.LastModifiedById;
            message.MessageSurveyMessage.LastModifiedDate = entity.LastModifiedDate;

            // For a reply with a loaded parent, the parent is marked completed at the current UTC
            // time by the entity's last modifier.
            if (entity.IsReply && entity.ParentMessage != null && parentMessage != null)
            {
                parentMessage.DateCompleted = DateTime.UtcNow;
                parentMessage.CompletedByUid = entity.LastModifiedById;
                parentMessage.LastModifiedDate = entity.LastModifiedDate;
                parentMessage.LastModifiedByUid = entity.LastModifiedById;
            }
        }

        /// <summary>
        /// Only the entity's NewNotes are added; existing notes are left as they are. Each new note
        /// needs a non-null CreatedBy.
        /// </summary>
        private void MapEntityNotesToMessage(Message message, MessageEntityBase entity, ObjectContext objectContext)
        {
            foreach (var note in entity.NewNotes)
            {
                var iNote = objectContext.CreateObject<MessageNote>();
                iNote.CreatedByUid = note.CreatedBy.Id;
                iNote.CreatedDateTime = note.CreatedDate;
                iNote.Message = message;
                iNote.Note = note.Note;
                message.MessageNoteMessage.Add(iNote);
            }
        }

        /// <summary>
        /// Syncs assignments in two passes. Example: assigned {A, B} and stored {B, C}; the first
        /// pass deletes C, the second adds A, and B is kept.
        /// </summary>
        private void MapEntityUsersToMessage(Message message, MessageEntityBase entity, ObjectContext objectContext)
        {
            List<Guid> selectedIds = entity.AssignedUsers.Select(x => x.UserId).ToList();

            // Loops over a copied list so the loop is not disturbed if a deletion changes the
            // collection.
            foreach (var user in message.MessageUserMessage.Cast<MessageUser>().ToList())
            {
                // Stored rows are matched by CoalesceUserUidUserGroupUid, so one id list covers
                // both user and group assignments.
                if (!selectedIds.Contains(user.CoalesceUserUidUserGroupUid))
                {
                    user.Delete(true);
                }
            }

            // Collected after the deletions, so the ids removed above are not counted as existing.
            var existingUserIds = message.MessageUserMessage.Cast<MessageUser>().Select(x => x.CoalesceUserUidUserGroupUid).ToList();

            foreach (var user in entity.AssignedUsers)
            {
                if (!existingUserIds.Contains(user.UserId))
                {
                    var nUser = objectContext.CreateObject<MessageUser>();
                    nUser.MessageUid = message.MessageUid;
                    // IsUser decides which column gets the id: UserUid for a user, UserGroupUid
                    // for a group.
                    if (user.IsUser)
                    {
                        nUser.UserUid = user.UserId;
                    }
                    else
                    {
                        nUser.UserGroupUid = user.UserId;
                    }
                    message.MessageUserMessage.Add(nUser);
                }
            }
        }
    }
}
