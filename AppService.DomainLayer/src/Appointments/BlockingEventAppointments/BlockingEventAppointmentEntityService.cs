/*
 * Handles create and update commands for blocking-event appointments. Create starts from a new
 * factory entity and update reloads the stored one through the repository. Both copy the command's
 * fields onto the entity with ApplyCommand and pass it to the base class's ValidateAndSave. The
 * base is built with the validator, transaction runner and event dispatcher given here.
 * CustomValidation overrides the base hook to add a check against the slots the repository reports
 * as allocated.
 */
using AppService.Core.Models.Common;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Commands;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Entities;
using AppService.DomainLayer.Appointments.BlockingEventAppointments.Interfaces;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.DomainModels.Events;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using FluentValidation;

namespace AppService.DomainLayer.Appointments.BlockingEventAppointments
{
    public class BlockingEventAppointmentEntityService :
        DomainEntityService<BlockingEventAppointmentEntity>, IBlockingEventAppointmentEntityService
    {
        private readonly IBlockingEventAppointmentEntityRepository _repository;
        private readonly IBlockingEventAppointmentEntityFactory _factory;

        public BlockingEventAppointmentEntityService(
            IBlockingEventAppointmentEntityRepository repository,
            IBlockingEventAppointmentEntityFactory factory,
            IValidator<BlockingEventAppointmentEntity> validator,
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher)
            : base(repository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _factory = factory;
        }

        public CommandResult<BlockingEventAppointmentEntity> CreateAppointment(CreateBlockingEventAppointmentCommand command)
        {
            var entity = _factory.New();
            ApplyCommand(entity, command);

            return ValidateAndSave(entity);
        }

        /// <summary>
        /// A missing id returns a failed result with a message instead of throwing, and nothing is
        /// saved.
        /// </summary>
        public CommandResult<BlockingEventAppointmentEntity> UpdateAppointment(UpdateBlockingEventAppointmentCommand command)
        {
            var entity = _repository.Get(command.Id);

            if (entity == null)
            {
                return CommandResult.Failure<BlockingEventAppointmentEntity>("Blocking Event Appointment cannot be updated because it does not exist.");
            }
            ApplyCommand(entity, command);

            return ValidateAndSave(entity);
        }

        /// <summary>
        /// The base checks run first. Then the repository's allocated slots for this entity and its
        /// appointment type are handed to the entity's
        /// EvaluateTemplateDaySlotsInCalendarBlockedTime.
        /// </summary>
        protected override void CustomValidation(BlockingEventAppointmentEntity entity)
        {
            base.CustomValidation(entity);

            entity.EvaluateTemplateDaySlotsInCalendarBlockedTime(_repository.GetAllocatedSlots(entity), entity.AppointmentType);
        }

        /// <summary>
        /// The create and update overloads only upcast to the shared base command, so both kinds of
        /// command copy exactly the same fields.
        /// </summary>
        private void ApplyCommand(BlockingEventAppointmentEntity entity, CreateBlockingEventAppointmentCommand command)
        {
            ApplyCommand(entity, (BlockingEventAppointmentCommand)command);
        }

        private void ApplyCommand(BlockingEventAppointmentEntity entity, UpdateBlockingEventAppointmentCommand command)
        {
            ApplyCommand(entity, (BlockingEventAppointmentCommand)command);
        }

        /// <summary>
        /// Every field is overwritten without a null check, so an update command must carry the
        /// whole appointment, not just the changed fields. The command's StartDate and EndDate go
        /// to StartDateTime and EndDateTime.
        /// </summary>
        private void ApplyCommand(BlockingEventAppointmentEntity entity, BlockingEventAppointmentCommand command)
        {
            entity.AppointmentStatus = command.AppointmentStatus;
            entity.Calendar = command.Calendar;
            entity.EndDateTime = command.EndDate;
            entity.Notes = command.Notes;
            entity.PhoneNumber = command.Phone;
            entity.Reason = command.Reason;
            entity.StartDateTime = command.StartDate;
            entity.AppointmentType = command.AppointmentType;
            entity.HandleBlockedSlot = command.HandleBlockedSlot;
            entity.FinancialCenter = command.FinancialCenter;
        }
    }
}
