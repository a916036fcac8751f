/*
 * Creates patient-program links from an incoming DTO. It asks the factory for a new entity and
 * hands it to the base service's ValidateAndSave. It also passes a delegate that copies the DTO's
 * four fields onto the entity. The base class uses the validator, transaction runner and event
 * dispatcher given to the constructor.
 */
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;
using AppService.Core.Models.Common;

namespace AppService.DomainLayer.Patients
{
    public class RelPatientProgramEntityService : Frameworks.DomainModels.DomainEntityService<RelPatientProgramEntity>, IRelPatientProgramEntityService
    {
        private readonly IRelPatientProgramEntityRepository _repository;
        private readonly IRelPatientProgramEntityFactory _relPatientProgramEntityFactory;

        public RelPatientProgramEntityService(IRelPatientProgramEntityRepository repository, IRelPatientProgramEntityFactory relPatientProgramEntityFactory, IValidator<RelPatientProgramEntity> validator, ITransactionRunner transactionRunner
            , IEntityEventDispatcher entityEventDispatcher)
            : base(repository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _relPatientProgramEntityFactory = relPatientProgramEntityFactory;
        }

        public CommandResult<RelPatientProgramEntity> CreateRelPatientProgramEntity(RelPatientProgramDto command)
        {
            var entity = _relPatientProgramEntityFactory.New();
            // The DTO is not applied here. It is passed as a callback, so the base service
            // controls when it runs, relative to validation and saving.
            return ValidateAndSave(entity, () => ApplyCommand(entity, command));
        }


        /// <summary>
        /// Copies the DTO values without any checks and always returns success. Any rules on dates
        /// or ids are left to the validator.
        /// </summary>
        CommandResult ApplyCommand(RelPatientProgramEntity entity, RelPatientProgramDto command)
        {
            var result = CommandResult.Success();
            entity.ListPatientProgramId = command.ListPatientProgramId;
            entity.PatientId = command.PatientId;
            entity.ExpirationDate = command.ExpirationDate;
            entity.EffectiveDate = command.EffectiveDate;
            return result;
        }

    }
}
