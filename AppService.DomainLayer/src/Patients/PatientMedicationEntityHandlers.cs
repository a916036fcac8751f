/*
 * Handles a completed refill message by stopping the current sigs of the medications whose refill
 * was accepted, then validates and saves the patient. A message with no patient is treated as
 * success with no changes. Each matched sig gets the current user, a UTC modification time and the
 * refilled discontinue reason. Its stop date and each instruction's stop date are set to
 * yesterday, unless it had already stopped before yesterday.
 */
using System;
using System.Linq;
using AppService.DomainLayer.Messages.RxRefillMessages.Events;
using AppService.DomainLayer.Patients;
using AppService.DomainLayer.Patients.Entities;
using AppService.DomainLayer.Patients.Interfaces;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Medications.Interfaces;
using cyviRix.Prm.BusinessObject;
using FluentValidation;
using FluentValidation.Results;
using AppService.DomainLayer.Messages.RxRefillMessages.Values;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Common.Extensions;

namespace AppService.DomainLayer.Patients
{
    public class PatientMedicationEntityHandlers : IEntityEventHandler<RxRefillMessageCompletedEvent>
    {
        private readonly IPatientEntityService _patientEntityService;
        private readonly IPatientEntityRepository _patientEntityRepository;
        private readonly IValidator<PatientEntity> _validator;
        private readonly ISigEntityRepository _sigEntityRepository;
        private readonly ICurrentUserContext _currentUserContext;

        public PatientMedicationEntityHandlers(IPatientEntityService patientEntityService, IPatientEntityRepository patientEntityRepository,
            IValidator<PatientEntity> validator, ISigEntityRepository sigEntityRepository, ICurrentUserContext currentUserContext)
        {
            _patientEntityService = patientEntityService;
            _patientEntityRepository = patientEntityRepository;
            _validator = validator;
            _sigEntityRepository = sigEntityRepository;
            _currentUserContext = currentUserContext;
        }

        public CommandResult HandleEvent(RxRefillMessageCompletedEvent entityEvent)
        {
            // A missing message or patient gives nothing to update, so success is returned instead
            // of an error.
            if (entityEvent.RxRefillMessage == null || entityEvent.RxRefillMessage.Patient == null)
            {
                return CommandResult.Success();
            }

            var patientEntity = _patientEntityService.Get(entityEvent.RxRefillMessage.Patient.Id);

            // This query is lazy and runs during the foreach. It keeps accepted refill lines that
            // are linked to a patient medication. It then finds that medication on the loaded
            // patient by id, and drops lines with no match or no sig.
            var sigs = entityEvent.RxRefillMessage.Medications
                .Where(x => x.AcceptRefillRequest)
                .Where(x => x.PatientMedication != null)
                .Select(x => patientEntity.Medications.FirstOrDefault(y => y.Id == x.PatientMedication.Id))
                .Where(x => x != null && x.Sig != null);
            
            var currentUserid = _currentUserContext.CurrentUser.UserId;
            var currentTime = DateTime.UtcNow;
            // Midnight at the start of the previous local day. It is used as the stop date, so the
            // old sig ends before the refill starts.
            var yesterday = DateTime.Today.AddDays(-1);

            foreach (var sigEntity in sigs)
            {
                sigEntity.Sig.LastModifiedBy = currentUserid;
                sigEntity.Sig.LastModifiedDate = currentTime;
                // The audit fields and the refilled reason are set before the check below, so sigs
                // that are already stopped are also marked.
                sigEntity.Sig.DiscontinueReason = _sigEntityRepository.GetDiscontinueReason(SystemGuid.DiscontinueReason_Refilled);

                // For example, if today is the 10th, a stop date of the 5th is kept and its
                // instructions are left alone. A stop date of the 9th or of the 20th becomes the
                // 9th.
                if (sigEntity.Sig.StopDate.HasValue && sigEntity.Sig.StopDate.Value < yesterday)
                {
                    continue;
                }

                sigEntity.Sig.StopDate = yesterday;
                foreach (var instruction in sigEntity.Sig.Instructions)
                {
                    instruction.LastModifiedById = currentUserid;
                    instruction.LastModifiedDate = currentTime;
                    instruction.StopDate = yesterday;
                }
            }

            // The whole patient is validated before saving. Validation errors come back as a
            // failure and nothing is saved.
            var validateResult = _validator.Validate(patientEntity);
            if (!validateResult.IsValid)
            {
                return CommandResult.Failure<PatientEntity>(validateResult.AsValidationResults());
            }

            return _patientEntityRepository.SaveEntity(patientEntity);
        }
    }
}
