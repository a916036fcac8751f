/*
 * Handles charge captures on top of the generic domain entity service. Lookups and removal by
 * provider or id go straight to the charge capture repository. Create and update share one path:
 * build or load an entity, copy the command's scalar fields onto it, resolve patient and service
 * site through the repository, and sync the diagnosis and procedure lists from mapped command
 * items. The entity then goes to the base class's ValidateAndSave. Loading a single capture also
 * runs the validator, so its rule violations travel with the entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Superbills.Commands;
using AppService.DomainLayer.Superbills.Interfaces;
using AppService.DomainLayer.Superbills.Values;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels.Rules;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using AppService.WebApi.Core.Transactions;
using static AppService.DomainLayer.Superbills.Commands.ChargeCaptureCommand;
using AppService.Frameworks.Core.Mappers;
using FluentValidation;
namespace AppService.DomainLayer.Superbills
{
    public class ChargeCaptureEntityService : DomainEntityService<ChargeCaptureEntity>, IChargeCaptureEntityService
    {
        private readonly IAutoTypeMapper<ChargeCaptureDiagnosis, DiagnosisValue> _diagnosisValueMapper;
        private readonly IAutoTypeMapper<ChargeCaptureProcedure, ProcedureValue> _procedureValueMapper;
        private readonly IChargeCaptureEntityRepository _repository;
        private readonly IChargeCaptureEntityFactory _factory;

        /// <summary>
        /// The base class receives the generic repository, validator, transaction runner and event
        /// dispatcher; GetChargeCapture reads that validator back as _validator.
        /// </summary>
        public ChargeCaptureEntityService(IDomainRepository<ChargeCaptureEntity> domainRepository,
            IAutoTypeMapper<ChargeCaptureDiagnosis, DiagnosisValue> diagnosisValueMapper,
            IAutoTypeMapper<ChargeCaptureProcedure, ProcedureValue> procedureValueMapper,
            IValidator<ChargeCaptureEntity> validator,
            IChargeCaptureEntityRepository repository,
            IChargeCaptureEntityFactory factory,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher)
            : base(domainRepository, validator, transactionRunner, entityEventDispatcher)
        {
            _diagnosisValueMapper = diagnosisValueMapper;
            _procedureValueMapper = procedureValueMapper;
            _repository = repository;
            _factory = factory;
        }

        public IEnumerable<ChargeCaptureEntity> GetByProviderId(Guid providerId)
        {
            return _repository.GetByProviderId(providerId);
        }

        public bool RemoveChargeCapture(Guid chargeCaptureId)
        {
            return _repository.RemoveChargeCapture(chargeCaptureId);
        }

        /// <summary>
        /// A found capture is validated at load time, and each error message becomes a failed
        /// RuleValidationResult in InitialRuleViolations; when nothing is found, null is returned
        /// without validation.
        /// </summary>
        public ChargeCaptureEntity GetChargeCapture(Guid patientId, Guid? chargeCaptureId)
        {
            var chargeCapture = _repository.GetChargeCapture(patientId, chargeCaptureId);

            if (chargeCapture != null)
            {
                var validationResult = _validator.Validate(chargeCapture);
                chargeCapture.InitialRuleViolations = validationResult.AsValidationResults().Errors
                    .Select(x => new RuleValidationResult(false, x.ErrorMessage));
            }

            return chargeCapture;
        }

        /// <summary>
        /// A fresh entity comes from the factory, so create and update differ only in where the
        /// entity starts.
        /// </summary>
        public CommandResult<ChargeCaptureEntity> CreateChargeCapture(CreateChargeCaptureCommand command)
        {
            ChargeCaptureEntity entity = _factory.New();
            ApplyCommand(entity, command);
            return ValidateAndSave(entity);
        }

        public CommandResult<ChargeCaptureEntity> UpdateChargeCapture(UpdateChargeCaptureCommand command)
        {
            var entity = _repository.Get(command.ChargeCaptureId);
            ApplyCommand(entity, command);
            return ValidateAndSave(entity);
        }

        /// <summary>
        /// The typed overloads cast to the shared base command, so both commands run through one
        /// copy routine.
        /// </summary>
        private void ApplyCommand(ChargeCaptureEntity entity, CreateChargeCaptureCommand command)
        {
            ApplyCommand(entity, (ChargeCaptureCommand)command);
        }
        private void ApplyCommand(ChargeCaptureEntity entity, UpdateChargeCaptureCommand command)
        {
            ApplyCommand(entity, (ChargeCaptureCommand)command);
        }
        private void ApplyCommand(ChargeCaptureEntity entity, ChargeCaptureCommand command)
        {
            // Display orders are flattened before any field or list is replaced, so the syncs
            // below work on the flattened entity.
            entity.FlattenDisplayOrders();
            entity.AdmitDate = command.AdmitDate;
            entity.DischargeDate = command.DischargeDate;
            // Patient and service site are loaded by id through the repository rather than taken
            // as objects from the command.
            entity.Patient = _repository.GetPatient(command.PatientId);
            entity.ServiceSite = _repository.GetServiceSite(command.ServiceSiteId);
            entity.Notes = command.Notes;
            entity.IsOpen = command.IsOpen;
            entity.ProviderId = command.ProviderId;
            entity.IsSuperbill = command.IsSuperbill;
            entity.SuperbillSubmitMethod = command.SuperbillSubmitMethod;
            entity.SessionSupport = command.SessionSupport;

            UpdateDiagnoses(entity, command);
            UpdateProcedures(entity, command);
        }

        private void UpdateDiagnoses(ChargeCaptureEntity chargeCapture, ChargeCaptureCommand command)
        {
            // A null list is treated as empty, so a command with no diagnoses still syncs against
            // zero items and records ExpectDiagnosisCount(0).
            var diagnoses = command.Diagnoses ?? new List<ChargeCaptureDiagnosis>();
            var mappedDiagnoses = diagnoses.Select(x => _diagnosisValueMapper.Map(x)).ToList();

            chargeCapture.Diagnoses.Sync(mappedDiagnoses);
            // The expected count comes from the command's items, not from the synced collection;
            // three incoming diagnoses give ExpectDiagnosisCount(3).
            chargeCapture.ExpectDiagnosisCount(diagnoses.Count());

        }

        private void UpdateProcedures(ChargeCaptureEntity chargeCapture, ChargeCaptureCommand command)
        {
            // Procedures follow the same pattern: null becomes an empty list, and the items are
            // mapped to values, synced, and counted.
            var procedures = command.Procedures ?? new List<ChargeCaptureProcedure>();
            var mappedProcedures = procedures.Select(x => _procedureValueMapper.Map(x)).ToList();

            chargeCapture.Procedures.Sync(mappedProcedures);
            chargeCapture.ExpectProcedureCount(procedures.Count());
        }
    }
}
