/*
 * Builds DemographicsMessageEntity objects in two ways. New starts a fresh entity for a patient
 * and stamps the signed-in user as its creator. FromDemographicsMessage turns a
 * LoadedDemographicsMessage, which is the stored message bundled with its notes and patient, into
 * a fully populated entity. The repository calls FromDemographicsMessage when reading, and the
 * service calls New when the patient has no open demographics message. The only shared state is
 * the injected current-user context, which New reads at call time.
 */
using AppService.Core.Services.Users;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.DemographicsMessage.Entities;
using AppService.DomainLayer.Messages.DemographicsMessage.Interfaces;
using AppService.DomainLayer.Messages.DemographicsMessage.Values;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using System;
using System.Linq;

namespace AppService.DomainLayer.Messages.DemographicsMessage
{
    public class DemographicsMessageEntityFactory : IDemographicsMessageEntityFactory
    {
        /// <summary>
        /// Read inside New rather than cached, so CreatedBy is whoever is the current user when
        /// each entity is created.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;

        public DemographicsMessageEntityFactory(ICurrentUserContext currentUserContext)
        {
            _currentUserContext = currentUserContext;
        }

        public DemographicsMessageEntity New(PatientValue patientValue, UrgencyValue urgencyValue, MessageTypeValue messageTypeValue, MessageSubTypeValue messageSubTypeValue)
        {
            var entity = new DemographicsMessageEntity
            {
                Patient = patientValue,
                Urgency = urgencyValue,
                MessageType = messageTypeValue,
                MessageSubType = messageSubTypeValue
            };

            // Only the four values and CreatedBy are set here; every other property keeps whatever
            // the parameterless constructor gives it.
            var personUser = _currentUserContext.CurrentUser.Map<PersonValue>();

            entity.CreatedBy = personUser;
            return entity;
        }

        public DemographicsMessageEntity FromDemographicsMessage(LoadedDemographicsMessage loadedMessage)
        {
            // The guards run first so the mapping below never dereferences a null bundle or a null
            // message.
            EnsureLoadedDemographicsMessage(loadedMessage);
            var message = loadedMessage.Message;
            var users = message.MessageUserMessage.Cast<MessageUser>().MapType<AssignedUserValue>().ToList();
            // Notes are sorted oldest first by CreatedDate before they reach the entity, whatever
            // order they were loaded in.
            var notes = loadedMessage.MessageNotes.MapType<MessageNoteValue>().OrderBy(e => e.CreatedDate).ToList();
            var messageSurveyMessage = message.MessageSurveyMessage.Map<DemographicsMessageSurveyValue>();

            // Identity, notes, assigned users and completion details go through the constructor;
            // everything else is set as properties afterwards.
            var entity = new DemographicsMessageEntity(message.MessageUid, notes, users, message.CompletedBy.Map<PersonValue>(),
                message.DateCompletedNull)
            {
                CreatedBy = message.CreatedBy.Map<PersonValue>(),
                CreatedDate = message.CreatedDateTime,
                Urgency = message.MessageUrgency.Map<UrgencyValue>(),
                MessageType = message.MessageType.Map<MessageTypeValue>(),
                MessageSubType = message.MessageSubType.Map<MessageSubTypeValue>(),
                DueDate = message.DateToBeCompleted,
                AssignedTo = message.AssignedToString,
                Header = message.Header,
                DemographicsMessageSurvey = messageSurveyMessage,
                Patient = loadedMessage.LoadedPatient.Map<PatientValue>(),
                LastModifiedById = message.LastModifiedByUid,
                LastModifiedDate = message.LastModifiedDate,
                LastReadById = message.LastReadByUid.AsNullable()
            };

            return entity;
        }

        private void EnsureLoadedDemographicsMessage(LoadedDemographicsMessage loadedMessage)
        {
            AppService.Core.Exceptions.Throw.IfNull(loadedMessage, nameof(loadedMessage));
            AppService.Core.Exceptions.Throw.IfNull(loadedMessage.Message, "loadedMessage.Message");

            // The check passes when either the type is the survey type or the subtype is the
            // patient demographics subtype; only a message that matches neither throws.
            if (loadedMessage.Message.MessageTypeUid != SystemGuid.SurveyMessageType
                && loadedMessage.Message.MessageSubTypeUid != SystemGuid.PatientDemographicsSubMessageType)
                throw new Exception("Cannot apply command to a Message which is not a Demographics Message");
        }
    }
}
