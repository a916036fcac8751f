/*
 * Reads and writes appointment request messages through a database context, delegating entity
 * construction to the injected factory. Get and GetAppointmentRequestFromPatientId both gather a
 * message, its notes and patient into a LoadedAppointmentRequestMessage and pass it to the
 * factory, returning null instead when nothing is found. SaveEntity creates or fetches the stored
 * Message, stamps it with the current time and user, maps the entity onto it and saves. Each
 * public method opens its own context in a using block, so loaded objects are not shared across
 * calls.
 */
using System;
using System.Linq;
using FluentValidation;
using Neo.Core;
using AppService.Core.Services.Users;
using AppService.Core.Exceptions;
using AppService.WebApi.Core.Interfaces;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Interfaces;
using AppService.Frameworks.Validation;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages
{
    public class AppointmentRequestMessageEntityRepository : MessageEntityRepositoryBase<AppointmentRequestMessageEntity>, IAppointmentRequestMessageEntityRepository
    {
        private readonly IAppointmentRequestMessageEntityFactory _appointmentRequestMessageEntityFactory;

        public AppointmentRequestMessageEntityRepository(IDBContextProvider dbContextProvider, IValidator<AppointmentRequestMessageEntity> validator, IAppointmentRequestMessageEntityFactory appointmentRequestMessageEntityFactory, ICurrentUserContext currentUserContext) : base(dbContextProvider, validator, currentUserContext)
        {
            _appointmentRequestMessageEntityFactory = appointmentRequestMessageEntityFactory;
        }

        public override AppointmentRequestMessageEntity Get(Guid id)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("Appointment Request Message Entity Repo"))
            {
                // GetMessage comes from the base repository; the message is fetched by id here and
                // reused below, so no second lookup by patient happens.
                var message = GetMessage(id, context);

                // Because a message is passed, the patient id argument is only used for loading
                // the patient, not for finding the message.
                var appointmentRequestMessage = LoadAppointmentRequestMessage(message.PersonUid, context, message);

                if (appointmentRequestMessage == null || appointmentRequestMessage.Message == null)
                    return null;

                // Repeats the factory's type and subtype check so that Get reports a message of
                // another kind as not found (null) instead of letting the factory throw.
                if (appointmentRequestMessage.Message.MessageTypeUid != SystemGuid.SurveyMessageType || appointmentRequestMessage.Message.MessageSubTypeUid != SystemGuid.PatientAppointmentRequestSubMessageType)
                    return null;

                return _appointmentRequestMessageEntityFactory.FromAppointmentRequestMessage(appointmentRequestMessage);
            }
        }

        public AppointmentRequestMessageEntity GetAppointmentRequestFromPatientId(Guid patientId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("Appointment Request Message Entity Repo"))
            {
                // No message is passed, so the lookup goes through GetMessageFromPatientId and
                // yields null when the patient has no open appointment request.
                var appointmentRequestMessage = LoadAppointmentRequestMessage(patientId, context);

                return (appointmentRequestMessage != null) ? 
                    _appointmentRequestMessageEntityFactory.FromAppointmentRequestMessage(appointmentRequestMessage) : 
                    null;
            }
        }

        public override CommandResult SaveEntity(AppointmentRequestMessageEntity entity)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("Appointment Request Message Entity Repo").AuditDescription($"Creating appointment request message"))
            {
                // A new entity gets a freshly created Message carrying the entity's own Id; any
                // other state loads the existing stored message.
                var neoMessage = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New ?
                    context.CreateObject<Message>(entity.Id) : GetMessage(entity.Id, context);

                // The modification stamp uses UTC and the current user, and is set before mapping.
                neoMessage.LastModifiedDate = DateTime.UtcNow;
                neoMessage.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                // Without survey data nothing is saved and a failure result is returned, even
                // though the stamp above was already set on neoMessage.
                if (entity.AppointmentRequestMessageSurvey != null)
                {
                    AppointmentRequestMessageMappers.MapEntityToMessage(neoMessage, entity, context);
                    // Changes are saved only after mapping, so one SaveChanges call writes the
                    // stamp and all mapped fields together.
                    context.SaveChanges();
                }
                else
                {
                    return CommandResult.Failure<AppointmentRequestMessageEntity>("Could not find distiguish message type.");
                }

                return CommandResult.Success();
            }
        }

        /// <summary>
        /// When neoMessage is given it is used as is; otherwise the open request for patientId is
        /// searched for. Returns null when no message is found.
        /// </summary>
        private LoadedAppointmentRequestMessage LoadAppointmentRequestMessage(Guid patientId, ObjectContext objectContext, Message neoMessage = null)
        {
            LoadedAppointmentRequestMessage appointmentRequestMessage = null;

            if (neoMessage == null)
            {
                neoMessage = GetMessageFromPatientId(patientId, objectContext);
            }

            if (neoMessage != null)
            {
                // The patient is loaded only when PersonUid has a value after AsNullable;
                // otherwise LoadedPatient stays null.
                var loadedPatient = neoMessage.PersonUid.AsNullable().HasValue ?
                LoadPatient(neoMessage.PersonUid, objectContext) : null;

                var messageInkNotes = GetMessageInkNotes(neoMessage, objectContext);

                appointmentRequestMessage = new LoadedAppointmentRequestMessage()
                {
                    Message = neoMessage,
                    MessageNotes = messageInkNotes,
                    LoadedPatient = loadedPatient
                };
            }

            return appointmentRequestMessage;
        }

        private static Message GetMessageFromPatientId(Guid patientId, ObjectContext objectContext)
        {
            // Matches messages for this patient with the survey type, the appointment request
            // subtype and no completion date.
            var qualifier = Qualifier.Format("(PersonUid = {0})and (MessageTypeUid = {1})and (MessageSubTypeUid = {2})and (DateCompleted = null)", patientId, SystemGuid.SurveyMessageType, SystemGuid.PatientAppointmentRequestSubMessageType);
            // NoLock reads without taking locks, and the span loads MessageSurveyMessage together
            // with each message so the filter below can read it.
            var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Message), true))
            {
                Qualifier = qualifier,
                NoLock = true,
                Spans = new string[] { nameof(Message.MessageSurveyMessage) }
            };

            // Of the fetched messages, takes the first whose survey exists and has CompleteRequest
            // equal to 0; no sort order is set, so with several matches the pick depends on the
            // order the query returns.
            var message =
                objectContext.GetObjects(fetchSpec).Cast<Message>()
                .FirstOrDefault(x => x.MessageSurveyMessage != null && x.MessageSurveyMessage.CompleteRequest == 0);

            return message;
        }
    }
}
