/*
 * Handles patient-visit appointment commands. Create starts from a blank factory entity and update
 * loads the stored one. Both copy the command fields onto the entity before the inherited
 * validate-and-save step. Custom validation adds a check of the appointment's allocated slots
 * against calendar blocked time. Status changes go straight to the repository and skip that
 * validation path.
 */
using System;
using AppService.Core.Models.Appointments;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Commands;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;

namespace AppService.DomainLayer.Appointments.PatientVisitAppointments
{
    public class PatientVisitAppointmentEntityService : DomainEntityService<PatientVisitAppointmentEntity>, IPatientVisitAppointmentEntityService
    {
        private readonly IPatientVisitAppointmentEntityRepository _repository;
        private readonly IPatientVisitAppointmentEntityFactory _factory;

        public PatientVisitAppointmentEntityService(IPatientVisitAppointmentEntityRepository repository, IPatientVisitAppointmentEntityFactory factory, IValidator<PatientVisitAppointmentEntity> validator, ITransactionRunner transactionRunner, IEntityEventDispatcher entityEventDispatcher) : base (repository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _factory = factory;
        }

        public CommandResult<PatientVisitAppointmentEntity> ChangeAppointmentStatus(Guid apptId, Guid newStatusId)
        {
            // The repository performs the change and returns the updated entity; a null return is
            // reported as a failure.
            var appointment = _repository.ChangeAppointmentStatus(apptId, newStatusId);
            if (appointment == null)
            {
                return CommandResult.Failure<PatientVisitAppointmentEntity>("Appointment update failed");
            }

            return CommandResult.Success(appointment);
        }

        public CommandResult<PatientVisitAppointmentEntity> CreateAppointment(CreatePatientVisitAppointmentCommand command)
        {
            var entity = _factory.New();
            ApplyCommand(entity, command);

            return ValidateAndSave(entity);
        }

        public CommandResult<PatientVisitAppointmentEntity> UpdateAppointment(UpdatePatientVisitAppointmentCommand command)
        {
            // A missing appointment returns a failure without applying the command or validating.
            var current = _repository.Get(command.Id);
            if (current == null)
            {
                return CommandResult.Failure<PatientVisitAppointmentEntity>("Patient Visit Appointment cannot be updated because it does not exist.");
            }

            ApplyCommand(current, command);

            return ValidateAndSave(current);
        }

        protected override void CustomValidation(PatientVisitAppointmentEntity entity)
        {
            base.CustomValidation(entity);

            // Runs after the base checks. The repository supplies the slots for this entity, and
            // they are tested together with its appointment type.
            var allocatedSlots = _repository.GetAllocatedSlots(entity);
            entity.EvaluateTemplateDaySlotsInCalendarBlockedTime(allocatedSlots, entity.AppointmentType);
        }

        private void ApplyCommand(PatientVisitAppointmentEntity entity, CreatePatientVisitAppointmentCommand command)
        {
            // The typed overloads cast to the shared base so both commands follow one field-copy
            // path.
            ApplyCommand(entity, (PatientVisitAppointmentCommand)command);
        }

        private void ApplyCommand(PatientVisitAppointmentEntity entity, UpdatePatientVisitAppointmentCommand command)
        {
            ApplyCommand(entity, (PatientVisitAppointmentCommand)command);
        }

        private void ApplyCommand(PatientVisitAppointmentEntity entity, PatientVisitAppointmentCommand command)
        {
            // Account is set first because its id is needed to reload the patient. Patient's
            // setter later checks again that the account belongs to that patient.
            entity.Account = command.Account;

            var ptValue = command.Patient;
            if (ptValue != null)
            {
                var accountPersonId = entity.Account?.Id;
                // Replaces the command's patient with the repository's value, looked up by the
                // patient id together with the account id (null when there is no account).
                ptValue = _repository.GetPatientValue(ptValue.Id, accountPersonId);
            }

            entity.AppointmentStatus = command.AppointmentStatus;
            entity.AppointmentType = command.AppointmentType;
            entity.Calendar = command.Calendar;
            entity.Patient = ptValue;
            entity.Provider = command.Provider;
            entity.ServiceSite = command.ServiceSite;
            entity.FinancialCenter = command.FinancialCenter;
            entity.EndDateTime = command.EndDate;
            entity.Notes = command.Notes;
            entity.PhoneNumber = command.Phone;
            entity.Reason = command.Reason;
            // Start time is assigned here so the setter's case-expiry check runs against the new
            // start.
            entity.StartDateTime = command.StartDate;
            entity.IsCompleted = entity.IsCompleted;
            // PatientCase is not in the command. A case already on the entity gets its
            // authorization code read again for the new start time, which is why this step follows
            // the StartDateTime assignment.
            if (entity.PatientCase != null)
            {
                entity.AuthorizationCode = _repository.GetAuthorizationCode(entity.PatientCase, entity.StartDateTime);
            }
            entity.HandleBlockedSlot = command.HandleBlockedSlot;
        }
    }
}
