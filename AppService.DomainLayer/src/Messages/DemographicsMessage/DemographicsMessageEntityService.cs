/*
 * Handles a patient's demographics request command. It finds the patient's open demographics
 * message or creates one, fills it from the command, routes it to staff and saves it.
 * CreateUpdateDemographicsMessage picks or builds the entity through the repository and factory.
 * It then hands the entity to the inherited ValidateAndSave, with ApplyCommand as the action that
 * changes it. ApplyCommand sets the survey data, the audit fields and the default provider, then
 * asks the portal settings which users and groups the message should go to.
 */
using System;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories.PatientPortal;
using AppService.DomainLayer.Messages.Common.Commands;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.DomainLayer.Messages.DemographicsMessage.Entities;
using AppService.DomainLayer.Messages.DemographicsMessage.Interfaces;
using AppService.DomainLayer.Messages.DemographicsMessage.Values;
using AppService.DomainLayer.Patients.Commands;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System.Linq;
using Neo.Extensions;

namespace AppService.DomainLayer.Messages.DemographicsMessage
{
    public class DemographicsMessageEntityService : DomainEntityService<DemographicsMessageEntity>,
        IDemographicsMessageEntityService
    {
        private readonly IDemographicsMessageEntityRepository _repository;
        private readonly IDemographicsMessageEntityFactory _factory;
        private readonly IPatientPortalSettingRepository _patientPortalSettingRepository;
        /// <summary>
        /// Used only to look up the patient's default provider, in its own short-lived context.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;

        public DemographicsMessageEntityService(IDemographicsMessageEntityRepository domainRepository, IValidator<DemographicsMessageEntity> validator, IDemographicsMessageEntityFactory factory, ITransactionRunner transactionRunner, IEntityEventDispatcher entityEventDispatcher, IPatientPortalSettingRepository patientPortalSettingRepository
            , IAppServerDbContext dbContextProvider)
        : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = domainRepository;
            _factory = factory;
            _patientPortalSettingRepository = patientPortalSettingRepository;
            _dbContextProvider = dbContextProvider;
        }

        public CommandResult<DemographicsMessageEntity> CreateUpdateDemographicsMessage(DemographicsRequestCommand command)
        {
            var messageEntity = _repository.GetDemographicsRequestFromPatientId(command.PatientId);
            // With no open request, a new entity is assembled from the patient and the fixed
            // routine urgency, survey type and demographics subtype. Repeat commands therefore
            // update the one open message instead of adding more.
            if (messageEntity == null)
            {
                var patient = _repository.GetPatient(command.PatientId);
                var urgency = _repository.GetUrgency(SystemGuid.RoutineMessageUrgency);
                var messageType = _repository.GetMessageType(SystemGuid.SurveyMessageType);
                var subType = _repository.GetSubType(SystemGuid.PatientDemographicsSubMessageType);
                messageEntity = _factory.New(patient, urgency, messageType, subType);
            }

            // ApplyCommand is passed as a delegate rather than called here, which leaves the
            // timing of the change to ValidateAndSave.
            return ValidateAndSave(messageEntity, () => ApplyCommand(messageEntity, command));
        }

        private CommandResult ApplyCommand(DemographicsMessageEntity entity, DemographicsRequestCommand command)
        {
            // The survey value is built from the command before the null check, so it is built
            // even when the entity is missing.
            var response = new DemographicsMessageSurveyValue(command);
            if (entity != null)
            {
                // The patient, not a staff user, is recorded as the last modifier and reader, and
                // the timestamp is in UTC.
                entity.LastModifiedById = command.PatientId;
                entity.LastReadById = command.PatientId;
                entity.LastModifiedDate = System.DateTime.UtcNow;
                entity.DemographicsMessageSurvey = response;

                // This is Guid.Empty when no patient record is found, and the routing lookup below
                // then runs with that empty provider id.
                entity.ProviderId = GetPatientDefaultProvider(command.PatientId);

                //Users and/or groups
                var usersAndGroups = _patientPortalSettingRepository.GetPatientPortalMessageRoutingUsersAndGroups(entity.Patient.Id, entity.MessageSubType.Id, entity.ProviderId).UsersAndGroups.Select(item => new MessageCommandUser() { IsUser = item.IsUser, UserId = item.UserId }).ToList();

                // Routing comes from portal settings keyed by patient, subtype and provider. Each
                // entry is reduced to its user-or-group flag and id before the repository resolves
                // it.
                var assignUserResult = _repository.GetUsersAndGroups(usersAndGroups);
                // If resolution fails, the current assignment stays unchanged and the command
                // still reports success.
                if (assignUserResult.IsSuccess)
                {
                    entity.ReassignUsers(assignUserResult.Result);
                }
            }
            else
            {
                return CommandResult.Failure("Error creating/finding message.");
            }

            return CommandResult.Success();
        }

        private Guid GetPatientDefaultProvider(Guid patientId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientPortalMessageRepo"))
            {
                var patientFactory = new PatientFactory(context);

                // The first patient whose PersonUid matches is used, and a missing patient gives
                // Guid.Empty.
                var findPatient = patientFactory.FindFirst("PersonUid = {0}", patientId);
                return findPatient?.ProviderUid ?? Guid.Empty;
            }
        }
    }
}
