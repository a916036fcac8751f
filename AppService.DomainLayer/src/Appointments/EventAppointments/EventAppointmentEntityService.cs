/*
 * Handles create and update requests for event appointments. It gets an entity from the factory or
 * the repository, copies the command's fields onto it, and hands it to the base class's
 * ValidateAndSave. During validation, CustomValidation adds a blocked-time check that uses the
 * slots the repository reports as allocated for the entity.
 */
using AppService.DomainLayer.Appointments.Common.Entities;
using AppService.DomainLayer.Appointments.EventAppointments.Commands;
using AppService.DomainLayer.Appointments.EventAppointments.Entities;
using AppService.DomainLayer.Appointments.EventAppointments.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;

namespace AppService.DomainLayer.Appointments.EventAppointments
{
    public class EventAppointmentEntityService : DomainEntityService<EventAppointmentEntity>, IEventAppointmentEntityService
    {
        private readonly IEventAppointmentEntityRepository _repository;
        private readonly IEventAppointmentEntityFactory _factory;
        public EventAppointmentEntityService(
            IEventAppointmentEntityRepository repository,
            IEventAppointmentEntityFactory factory,
            IValidator<EventAppointmentEntity> validator,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher

            )
            : base(repository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _factory = factory;
        }

        public CommandResult<EventAppointmentEntity> CreateAppointment(CreateEventAppointmentCommand command)
        {
            var entity = _factory.New();
            ApplyCommand(entity, command);
            return ValidateAndSave(entity);
        }

        /// <summary>
        /// The command's Id selects the stored appointment. If none exists, a failure result
        /// returns before any field is changed or validated.
        /// </summary>
        public CommandResult<EventAppointmentEntity> UpdateAppointment(UpdateEventAppointmentCommand command)
        {
            var entity = _repository.Get(command.Id);
            if (entity == null)
            {
                return CommandResult.Failure<EventAppointmentEntity>("Event Appointment cannot be updated because it does not exist.");
            }
            ApplyCommand(entity, command);
            return ValidateAndSave(entity);
        }

        /// <summary>
        /// Base checks run first. The blocked-time evaluation then receives the repository's
        /// allocated slots for this entity.
        /// </summary>
        protected override void CustomValidation(EventAppointmentEntity entity)
        {
            base.CustomValidation(entity);
            entity.EvaluateTemplateDaySlotsInCalendarBlockedTime(_repository.GetAllocatedSlots(entity), null);
        }

        /// <summary>
        /// These two typed overloads cast to the common base so the call binds to the shared
        /// overload below instead of calling themselves again.
        /// </summary>
        private void ApplyCommand(EventAppointmentEntity entity, CreateEventAppointmentCommand command)
        {
            ApplyCommand(entity, command as EventAppointmentCommand);
        }
        private void ApplyCommand(EventAppointmentEntity entity, UpdateEventAppointmentCommand command)
        {
            ApplyCommand(entity, command as EventAppointmentCommand);
        }
        /// <summary>
        /// Copies every command field, mapping StartDate and EndDate to StartDateTime and
        /// EndDateTime. ScheduleType and the entity's id are left untouched, so the Event type set
        /// by the factory and the loaded id survive an update.
        /// </summary>
        private void ApplyCommand(EventAppointmentEntity entity, EventAppointmentCommand command)
        {
            entity.AppointmentStatus = command.AppointmentStatus;
            entity.Calendar = command.Calendar;
            entity.EndDateTime = command.EndDate;
            entity.Notes = command.Notes;
            entity.PhoneNumber = command.Phone;
            entity.Reason = command.Reason;
            entity.StartDateTime = command.StartDate;
            entity.HandleBlockedSlot = command.HandleBlockedSlot;
            entity.FinancialCenter = command.FinancialCenter;
        }
    }
}
