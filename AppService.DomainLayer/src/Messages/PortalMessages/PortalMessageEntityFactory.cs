/*
 * Builds portal message entities in three ways: empty, from a loaded survey-type message, or as a
 * reply to an existing entity. FromPortalMessage validates its input, maps the message's notes,
 * child messages, assigned users, history, survey record and patient into value types, and then
 * fills the entity's properties. NewFromParentMessage starts from New, links the parent, and
 * copies the parent's fields. It stamps the current user from the injected context, which is the
 * only state the factory holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Exceptions;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.PortalMessages.Entities;
using AppService.DomainLayer.Messages.PortalMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using iM = cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.PortalMessages
{
    public class PortalMessageEntityFactory : IPortalMessageEntityFactory
    {
        /// <summary>
        /// Read only when building replies, to supply the creator, completer, modifier and reader.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;

        public PortalMessageEntityFactory(ICurrentUserContext currentUserContext)
        {
            _currentUserContext = currentUserContext;
        }

        public PortalMessageEntity New()
        {
            return new PortalMessageEntity();
        }

        /// <summary>
        /// Throws if the wrapper or its message is null, or if the message type is not the survey
        /// type. Otherwise it returns a fully populated entity.
        /// </summary>
        public PortalMessageEntity FromPortalMessage(LoadedPortalMessage loadedMessage)
        {
            EnsureLoadedPortalMessage(loadedMessage);

            iM.Message message = loadedMessage.Message;
            IEnumerable<iM.Message> childrenMessages = loadedMessage.ChildrenMessages;

            // Notes are ordered oldest first by CreatedDate. Child messages are ordered with the
            // most recently completed first.
            var messageNotes = loadedMessage.MessageNotes.MapType<Common.Values.MessageNoteValue>().OrderBy(e => e.CreatedDate).ToList();
            var subMessages = childrenMessages.MapType<Common.Values.SubMessageValue>().OrderByDescending(e => e.CompletedDate).ToList();
            var assignedUsers = message.MessageUserMessage.Cast<iM.MessageUser>().MapType<Common.Values.AssignedUserValue>().ToList();

            // The survey record is reached through the MessageBase cast and carries the body text
            // and the from/to parties. The parent's survey is null when there is no parent
            // message.
            var messageSurvey = ((iM.MessageBase)message).MessageSurveyMessage.Map<MessageSurveyValue>();
            var parentMessageSurvey = ((iM.MessageBase)message).ParentMessage?.MessageSurveyMessage.Map<MessageSurveyValue>();

            var messageHistory = loadedMessage.MessageHistory.MapType<Values.MessageHistoryValue>().ToList();

            PortalMessageEntity entity = new PortalMessageEntity(
                message.MessageUid,
                messageNotes,
                subMessages,
                assignedUsers,
                messageHistory,
                message.CompletedBy.Map<Common.Values.PersonValue>(),
                message.DateCompletedNull);

            entity.CreatedBy = message.CreatedBy.Map<Common.Values.PersonValue>();
            entity.CreatedDate = message.CreatedDateTime;
            entity.Urgency = message.MessageUrgency.Map<Common.Values.UrgencyValue>();
            // Without a survey record, the entity has no body text.
            entity.Message = messageSurvey.IsNotNull() ? messageSurvey.MessageBodyText : null;
            entity.MessageType = message.MessageType.Map<Common.Values.MessageTypeValue>();
            entity.MessageSubType = message.MessageSubType.Map<Common.Values.MessageSubTypeValue>();
            entity.DueDate = message.DateToBeCompleted;
            entity.AssignedTo = message.AssignedToString;
            entity.Header = message.Header;
            entity.Patient = loadedMessage.LoadedPatient.Map<Common.Values.PatientValue>();
            entity.LastModifiedById = message.LastModifiedByUid;
            entity.LastModifiedDate = message.LastModifiedDate;
            entity.LastReadById = message.LastReadByUid.AsNullable();
            // A party is set only when the survey exists and has that side's Uid. Otherwise it
            // stays null.
            entity.FromPerson = messageSurvey.IsNotNull() && messageSurvey.FromUid.HasValue
                ? new PortalMessageUserValue(messageSurvey.FromIsPerson, messageSurvey.FromUid.Value, messageSurvey.FromName)
                : null;
            entity.ToPerson = messageSurvey.IsNotNull() && messageSurvey.ToUid.HasValue
                ? new PortalMessageUserValue(messageSurvey.ToIsPerson, messageSurvey.ToUid.Value, messageSurvey.ToName)
                : null;
            // A parent link is built only when the parent survey has both a From and a To Uid. The
            // link's id comes from this message's ParentMessageUid, not from the survey.
            entity.ParentMessage = parentMessageSurvey.IsNotNull() && parentMessageSurvey.FromUid.HasValue && parentMessageSurvey.IsNotNull() && parentMessageSurvey.ToUid.HasValue
                ? new ParentMessageValue(
                    message.ParentMessageUid,
                    new PortalMessageUserValue(parentMessageSurvey.FromIsPerson, parentMessageSurvey.FromUid.Value, parentMessageSurvey.FromName),
                    new PortalMessageUserValue(parentMessageSurvey.ToIsPerson, parentMessageSurvey.ToUid.Value, parentMessageSurvey.ToName))
                : null;

            return entity;
        }

        /// <summary>
        /// The new entity's parent link reuses the parent's From and To exactly as they are,
        /// without swapping them.
        /// </summary>
        public PortalMessageEntity NewFromParentMessage(PortalMessageEntity parentMessageEntity)
        {
            PortalMessageEntity entity = New();
            entity.ParentMessage = new ParentMessageValue(parentMessageEntity.Id, parentMessageEntity.FromPerson, parentMessageEntity.ToPerson);

            FromParentMessage(parentMessageEntity, entity);

            return entity;
        }

        #region Private methods

        private void EnsureLoadedPortalMessage(LoadedPortalMessage loadedMessage)
        {
            Throw.IfNull(loadedMessage, nameof(loadedMessage));
            Throw.IfNull(loadedMessage.Message, "loadedMessage.Message");

            // Any message type other than the survey type is rejected with a general Exception.
            if (loadedMessage.Message.MessageTypeUid != iM.SystemGuid.SurveyMessageType)
            {
                throw new Exception("Cannot apply command to a Message which is not a Portal Message");
            }
        }

        private void FromParentMessage(PortalMessageEntity parentEntity, PortalMessageEntity childEntity)
        {
            // The current user is mapped once and used both as the completer and as the creator.
            Common.Values.PersonValue person = _currentUserContext.CurrentUser.Map<Common.Values.PersonValue>();

            // ToList hands over a separate list of the parent's assigned users rather than the
            // parent's own sequence.
            childEntity.ReassignUsers(parentEntity.AssignedUsers.ToList());
            childEntity.SendEmailNotification = true;
            // A reply is marked Complete by the current user as soon as it is created.
            childEntity.ChangeStatus(MessageEntityBase.MessageStatus.Complete, person);
            // CreatedDate and LastModifiedDate each read DateTime.UtcNow separately, so they can
            // differ slightly.
            childEntity.CreatedDate = DateTime.UtcNow;
            childEntity.CreatedBy = person;
            childEntity.DueDate = parentEntity.DueDate;
            // For example, the header "Lab results" becomes "RE : Lab results". A reply to that
            // reply gets "RE : RE : Lab results", because prefixes accumulate.
            childEntity.Header = "RE : " + parentEntity.Header;
            childEntity.LastModifiedById = _currentUserContext.CurrentUser.UserId;
            childEntity.LastModifiedDate = DateTime.UtcNow;
            childEntity.LastReadById = _currentUserContext.CurrentUser.UserId;
            childEntity.MessageSubType = parentEntity.MessageSubType;
            childEntity.MessageType = parentEntity.MessageType;
            childEntity.Patient = parentEntity.Patient;
            childEntity.Urgency = parentEntity.Urgency;
            // IsReply is set last, after every other field has been copied from the parent.
            childEntity.IsReply = true;
        }

        #endregion
    }
}
