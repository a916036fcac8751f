/*
 * Creates patients and handles demographics requests on top of DomainEntityService. For a new
 * patient it takes a blank entity from the factory and hands it to the inherited ValidateAndSave
 * together with a delegate that applies the CreatePatientCommand. ApplyCommand looks up gender and
 * phone type through the list factory and can return a failure partway through its writes.
 * Demographics requests go to the demographics message service first, and the patient is reloaded
 * through the repository's portal query only when that succeeds. The repository is passed to the
 * base class and also kept here for that query.
 */
using AppService.Core.Services.Security;
using AppService.DomainLayer.Lists.Interfaces;
using AppService.DomainLayer.Messages.DemographicsMessage.Interfaces;
using AppService.DomainLayer.Patients.Commands;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;

namespace AppService.DomainLayer.Patients
{
    public class PatientEntityService : DomainEntityService<PatientEntity>, IPatientEntityService
    {
        private readonly IPatientEntityRepository _repository;
        private readonly IPatientEntityFactory _patientEntityFactory;
        private readonly IListFactory _listFactory;
        private readonly IDemographicsMessageEntityService _demographicsMessageEntityService;

        public PatientEntityService(
            IPatientEntityRepository repository,
            IValidator<PatientEntity> validator,
            IPatientEntityFactory patientEntityFactory,
            IListFactory listFactory,
            IDemographicsMessageEntityService demographicsMessageEntityService,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher)
            : base(repository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _patientEntityFactory = patientEntityFactory;
            _listFactory = listFactory;
            _demographicsMessageEntityService = demographicsMessageEntityService;
        }

        /// <summary>
        /// Creates a new <see cref="PatientEntity"/>
        /// </summary>
        /// <param name="command"></param>
        /// <returns>
        /// <see cref="CommandResult"/> with validation errors or <see cref="PatientEntity"/> that was created.
        /// </returns>
        public CommandResult<PatientEntity> CreatePatientEntity(CreatePatientCommand command)
        {
            var entity = _patientEntityFactory.New();

            // The changes are passed as a delegate rather than applied here; ValidateAndSave
            // decides when to run them and receives the CommandResult they return.
            return ValidateAndSave(
                entity,
                () => ApplyCommand(entity, command));
        }

        /// <summary>
        /// Creates or updates demographics request
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public CommandResult<PatientEntity> CreateUpdateDemographicsRequest(
            DemographicsRequestCommand command)
        {
            // The demographics message service does the actual work; this method only reads its
            // IsSuccess and ValidationResult.
            var demographicsMessageResult = _demographicsMessageEntityService.CreateUpdateDemographicsMessage(command);

            if (demographicsMessageResult.IsSuccess)
            {
                // On success the patient is reloaded by PatientId with the portal query, so the
                // returned entity comes from the repository rather than from the command.
                var patientEntity = _repository.GetPatientEntityForPortal(command.PatientId);

                return CommandResult.Success(patientEntity);
            }

            // On failure the message service's validation result is passed through with an empty
            // message, and no patient is loaded.
            return CommandResult.Failure<PatientEntity>(
                demographicsMessageResult.ValidationResult,
                 "");
        }
        #region [...Private Methods...]

        /// <summary>
        /// Writes command values onto the entity in order and stops at the first phone error, so
        /// birth date, names and gender may already be set when a failure is returned, while
        /// address, race, record number and SSN are not yet written.
        /// </summary>
        private CommandResult ApplyCommand(PatientEntity entity, CreatePatientCommand command)
        {
            // This result is never changed; the only failures come from the early returns below.
            var result = CommandResult.Success();

            entity.BirthDate = command.BirthDate;
            entity.FirstName = command.FirstName;

            // The gender is looked up only when none is set or its Id differs from
            // command.GenderId, which skips the list lookup when it already matches.
            if (entity.Gender == null || entity.Gender.Id != command.GenderId)
            {
                entity.Gender = _listFactory.GetGender(command.GenderId);
            }

            entity.LastName = command.LastName;

            // Phone number and phone type must come together. A number with a type that the list
            // factory resolves sets Phone1, with the type name taken from the lookup. A number
            // without a type, a type without a number, or a type the lookup returns null for each
            // fails with an empty message. When neither is given, Phone1 is left as it was.
            if (command.PhoneNumber != null)
            {
                if (command.PhoneTypeId != null)
                {
                    var phoneType = _listFactory.GetPhoneType(command.PhoneTypeId.Value);
                    if (phoneType == null)
                    {
                        return CommandResult
                            .Failure($"");
                    }
                    entity.Phone1 = new Common.Values.PhoneNumberValue(
                        command.PhoneNumber,
                        command.PhoneTypeId,
                        phoneType.Name);
                }
                else
                {
                    return CommandResult
                        .Failure($"");
                }
            }
            else if (command.PhoneTypeId != null)
            {
                return CommandResult
                    .Failure($"");
            }

            // Address and race are converted from their DTOs into domain value objects with the
            // Map extension.
            entity.Address1 = command.Address.Map<Common.Values.AddressValue>();
            entity.Race = command.Race.Map<Common.Values.RaceValue>();
            entity.MedicalRecordNumber = command.MedicalRecordNumber;
            entity.SSN = command.SocialSecurityNumber;
            return result;
        }

        #endregion
    }
}
