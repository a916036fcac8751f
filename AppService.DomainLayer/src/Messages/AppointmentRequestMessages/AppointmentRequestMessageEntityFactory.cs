/*
 * Builds AppointmentRequestMessageEntity domain objects, either empty through New or from a
 * LoadedAppointmentRequestMessage bundle that holds a stored message, its notes and its patient.
 * FromAppointmentRequestMessage first rejects a null bundle, a null message, or a message whose
 * type and subtype are not survey and appointment request. It then maps the assigned users, notes
 * sorted by creation date, survey answers and header fields into one entity.
 */
using System.Linq;
using AppService.Core.Exceptions;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Interfaces;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Frameworks.Core.Extensions;
using System;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages
{
    public class AppointmentRequestMessageEntityFactory : IAppointmentRequestMessageEntityFactory
    {
        public AppointmentRequestMessageEntity New()
        {
            return new AppointmentRequestMessageEntity();
        }

        public AppointmentRequestMessageEntity FromAppointmentRequestMessage(LoadedAppointmentRequestMessage loadedMessage)
        {
            // Runs before anything reads loadedMessage.Message, so a wrong or empty bundle fails
            // here instead of partway through mapping.
            EnsureLoadedAppointmentRequestMessage(loadedMessage);
            var message = loadedMessage.Message;
            var loadedPatient = loadedMessage.LoadedPatient;
          
            // Cast throws InvalidCastException if any element of MessageUserMessage is not a
            // MessageUser; the entity gets a materialized list, not a lazy query.
            var assignedUsers = message.MessageUserMessage
                .Cast<MessageUser>()
                .MapType<AssignedUserValue>()
                .ToList();

            // Notes are ordered oldest first by CreatedDate; OrderBy is stable, so notes with
            // equal dates keep the order in which they were loaded.
            var messageNotes = loadedMessage.MessageNotes
                .MapType<MessageNoteValue>()
                .OrderBy(e => e.CreatedDate)
                .ToList();

            // Survey fields are mapped by a separate mapper and stored on the entity as
            // AppointmentRequestMessageSurvey.
            var appointmentRequestMessage = AppointmentRequestMessageSurveyValueMapper.Map(message.MessageSurveyMessage);

            // Identity, notes, assigned users and completion data go through the constructor; all
            // other fields are set afterwards in the object initializer.
            var appointmentRequestMessageEntity = new AppointmentRequestMessageEntity(
                messageId: message.MessageUid,
                notes: messageNotes,
                assignedUsers: assignedUsers,
                completedBy: message.CompletedBy.Map<PersonValue>(),
                completedDate: message.DateCompletedNull
                )
            {
                CreatedBy = message.CreatedBy.Map<PersonValue>(),
                CreatedDate = message.CreatedDateTime,
                Urgency = message.MessageUrgency.Map<UrgencyValue>(),
                MessageType = message.MessageType.Map<MessageTypeValue>(),
                MessageSubType = message.MessageSubType.Map<MessageSubTypeValue>(),
                DueDate = message.DateToBeCompleted,
                AssignedTo = message.AssignedToString,
                Header = message.Header,
                AppointmentRequestMessageSurvey = appointmentRequestMessage,
                Patient = loadedPatient.Map<PatientValue>(),
                LastModifiedById = message.LastModifiedByUid,
                LastModifiedDate = message.LastModifiedDate,
                LastReadById = message.LastReadByUid.AsNullable()
            };


            return appointmentRequestMessageEntity;
        }

        /// <summary>
        /// Precondition for FromAppointmentRequestMessage: a non-null bundle and message with the
        /// survey type and appointment request subtype.
        /// </summary>
        private void EnsureLoadedAppointmentRequestMessage(LoadedAppointmentRequestMessage loadedMessage)
        {
            Throw.IfNull(loadedMessage, "loadedMessage");
            Throw.IfNull(loadedMessage.Message, "loadedMessage.Message");

            // Rejects the message when either the type or the subtype differs; both must match
            // to pass.
            if (loadedMessage.Message.MessageTypeUid != SystemGuid.SurveyMessageType || loadedMessage.Message.MessageSubTypeUid != SystemGuid.PatientAppointmentRequestSubMessageType)
            {
                throw new Exception("Cannot apply command to a Message which is not an Appointment Request Message");
            }
        }
    }
}
