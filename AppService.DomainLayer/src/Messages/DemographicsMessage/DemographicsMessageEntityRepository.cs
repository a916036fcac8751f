/*
 * Reads and writes demographics request messages, which are open survey messages of the patient
 * demographics subtype, through the object context. Every public method opens its own context from
 * the inherited provider and disposes it before returning. Reads go through
 * LoadDemographicsMessage, which finds a patient's open request with GetMessageFromPatientId, adds
 * the patient and ink notes through base-class helpers, and passes the bundle to the factory.
 * SaveEntity maps the entity back onto a new or existing Message and saves only when the entity
 * carries survey data.
 */
using AppService.DomainLayer.Messages.Common;
using AppService.DomainLayer.Messages.DemographicsMessage.Entities;
using AppService.DomainLayer.Messages.DemographicsMessage.Interfaces;
using AppService.DomainLayer.Messages.DemographicsMessage.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System;
using System.Linq;
using Neo.Extensions;
namespace AppService.DomainLayer.Messages.DemographicsMessage
{
    public class DemographicsMessageEntityRepository : MessageEntityRepositoryBase<DemographicsMessageEntity>,
        IDemographicsMessageEntityRepository
    {
        /// <summary>
        /// Turns loaded message bundles into entities; this repository never builds an entity
        /// itself.
        /// </summary>
        private readonly IDemographicsMessageEntityFactory _demographicsMessageEntityFactory;

        public DemographicsMessageEntityRepository(IDBContextProvider dbContextProvider, FluentValidation.IValidator<DemographicsMessageEntity> validator, IDemographicsMessageEntityFactory demographicsMessageEntityFactory, Core.Services.Users.ICurrentUserContext currentUserContext)
            : base(dbContextProvider, validator, currentUserContext)
        {
            _demographicsMessageEntityFactory = demographicsMessageEntityFactory;
        }

        public override DemographicsMessageEntity Get(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Demographics Message Entity Repo"))
            {
                // The id is only used to find the person. The entity returned is that person's
                // open demographics request as found by LoadDemographicsMessage, or null when the
                // person has none.
                var message = GetMessage(id, objectContext);
                var demographicsMessage = LoadDemographicsMessage(message.PersonUid, objectContext);
                if (demographicsMessage?.Message != null)
                {
                    // This repeats the factory's type guard, so a mismatch gives null here instead
                    // of the factory's exception.
                    if (demographicsMessage.Message.MessageTypeUid != SystemGuid.SurveyMessageType &&
                        demographicsMessage.Message.MessageSubTypeUid != SystemGuid.PatientDemographicsSubMessageType)
                        return null;

                    return _demographicsMessageEntityFactory.FromDemographicsMessage(demographicsMessage);
                }
            }

            return null;
        }

        public DemographicsMessageEntity GetDemographicsRequestFromPatientId(Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Demographics Message Entity Repo"))
            {
                var demographicsMessage = LoadDemographicsMessage(patientId, objectContext);

                // Null means the patient has no open demographics request, and the service then
                // creates one.
                return demographicsMessage != null ? _demographicsMessageEntityFactory.FromDemographicsMessage(demographicsMessage) : null;
            }
        }

        public override CommandResult SaveEntity(DemographicsMessageEntity entity)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("Demographics Message Entity Repo").AuditDescription("Creating demographics message"))
            {
                // A New entity gets a fresh Message created under the entity's own Id, so later
                // lookups by that Id find it. Otherwise the stored message is fetched so it can be
                // updated.
                var message = entity.State == Frameworks.DomainModels.DomainModels.EntityState.New
                    ? objectContext.CreateObject<Message>(entity.Id)
                    : GetMessage(entity.Id, objectContext);


                // The modification stamps come from the signed-in user and local server time, and
                // they are set before mapping.
                message.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;
                message.LastModifiedDate = DateTime.Now;


                // Survey data is required. Without it nothing is mapped, SaveChanges is not called
                // and a failure result is returned.
                if (entity.DemographicsMessageSurvey != null)
                {
                    DemographicsMessageMappers.MapEntityToMessage(message, entity, objectContext);
                    objectContext.SaveChanges();
                }
                else
                {
                    return CommandResult.Failure<DemographicsMessageEntity>("Could not find distiguish message type.");
                }


                return CommandResult.Success();
            }
        }

        private LoadedDemographicsMessage LoadDemographicsMessage(Guid patientId, ObjectContext objectContext)
        {
            LoadedDemographicsMessage loadedDemographicsMessage = null;
            // Stays null when no open request exists, so every caller must handle a null bundle.
            var demographicsMessage = GetMessageFromPatientId(patientId, objectContext);
            if (demographicsMessage != null)
            {
                var loadedPatient = LoadPatient(demographicsMessage.PersonUid, objectContext);
                var notes = GetMessageInkNotes(demographicsMessage, objectContext);

                loadedDemographicsMessage = new LoadedDemographicsMessage
                {
                    Message = demographicsMessage,
                    MessageNotes = notes,
                    LoadedPatient = loadedPatient
                };
            }

            return loadedDemographicsMessage;
        }

        private static Message GetMessageFromPatientId(Guid patientId, ObjectContext objectContext)
        {

            // A message qualifies only if it belongs to this person, has the survey type and the
            // demographics subtype, and has no completion date.
            var qualifier = Qualifier.Format("(PersonUid = {0})and (MessageTypeUid = {1})and (MessageSubTypeUid = {2})and (DateCompleted = null)", patientId,
                SystemGuid.SurveyMessageType, SystemGuid.PatientDemographicsSubMessageType);
            // MessageSurveyMessage is requested as a span so the filter below can inspect each
            // message's survey row.
            var fs = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Message))) { Qualifier = qualifier, NoLock = true, Spans = new[] { "MessageSurveyMessage" } };
            // Of the matches, the first whose survey row exists and has CompleteRequest equal to 0
            // is taken. A message with CompleteRequest 1 or with no survey row is skipped, and no
            // match gives null.
            return objectContext.GetObjects(fs).Cast<Message>().FirstOrDefault(x => x.MessageSurveyMessage != null && x.MessageSurveyMessage.CompleteRequest == 0);

        }
    }
}
