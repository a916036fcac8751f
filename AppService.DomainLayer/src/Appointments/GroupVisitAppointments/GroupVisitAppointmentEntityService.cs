/*
 * Create and update follow one path: the command's patients are looked up through the repository
 * as a guard, the entity is either made new by the factory or loaded by id, the command's fields
 * are copied onto it, and the base service's ValidateAndSave is returned. Validation adds a
 * blocked calendar time check to the base rules. The patient lookup runs twice per call, once as
 * the guard and once inside ApplyCommand, and the entity's patients are replaced only from the
 * second result.
 */
namespace AppService.DomainLayer.Appointments.GroupVisitAppointments
{
    using AppService.DomainLayer.Appointments.GroupVisitAppointments.Commands;
    using AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities;
    using AppService.DomainLayer.Appointments.GroupVisitAppointments.Interfaces;
    using AppService.Frameworks.DomainModels.Events;
    using AppService.Frameworks.Validation;
    using AppService.WebApi.Core.Interfaces;
    using AppService.WebApi.Core.Transactions;
    using Frameworks.DomainModels;
    using FluentValidation;

    /// <summary>
    /// Applies create and update commands to group visit entities, then validates and saves them
    /// through the base service.
    /// </summary>
    public class GroupVisitAppointmentEntityService : DomainEntityService<GroupVisitAppointmentEntity>, IGroupVisitAppointmentEntityService
    {
        /// <summary>
        /// The same repository is handed to the base constructor; this typed copy reaches the group
        /// visit lookups GetGroupVisitPatientValues and GetAllocatedSlots.
        /// </summary>
        private readonly IGroupVisitAppointmentEntityRepository _repository;
        /// <summary>
        /// Used only by CreateAppointment to make a blank entity; updates load theirs from the
        /// repository.
        /// </summary>
        private readonly IGroupVisitAppointmentEntityFactory _factory;

        public GroupVisitAppointmentEntityService(IGroupVisitAppointmentEntityRepository repository, 
            IGroupVisitAppointmentEntityFactory factory, 
            IValidator<GroupVisitAppointmentEntity> validator, 
            ITransactionRunner transactionRunner,
            IEntityEventDispatcher entityEventDispatcher) 
            : base(repository, validator, transactionRunner, entityEventDispatcher)
        {
            _repository = repository;
            _factory = factory;
        }

        public CommandResult<GroupVisitAppointmentEntity> CreateAppointment(CreateGroupVisitAppointmentCommand command)
        {
            // The patient check runs before any entity is built, so a missing patient returns this
            // message, not the repository's own, and nothing is built or saved.
            if (!_repository.GetGroupVisitPatientValues(command.Patients).IsSuccess)
            {
                return CommandResult.Failure<GroupVisitAppointmentEntity>("Group Visit Appointment cannot be created because a patient does not exist.");
            }

            var entity = _factory.New();

            ApplyCommand(entity, command);

            return ValidateAndSave(entity);
        }

        public CommandResult<GroupVisitAppointmentEntity> UpdateAppointment(UpdateGroupVisitAppointmentCommand command)
        {
            // Update starts from the stored appointment. An unknown id fails here, before any
            // validation.
            var entity = _repository.Get(command.Id);

            if (entity == null)
            {
                return CommandResult.Failure<GroupVisitAppointmentEntity>("Group Visit Appointment cannot be updated because it does not exist.");
            }

            // This runs after the load, so an unknown appointment id is reported even when its
            // patients are also missing.
            if (!_repository.GetGroupVisitPatientValues(command.Patients).IsSuccess)
            {
                return CommandResult.Failure<GroupVisitAppointmentEntity>("Group Visit Appointment cannot be updated because a patient does not exist.");
            }

            ApplyCommand(entity, command);

            return ValidateAndSave(entity);
        }

        /// <summary>
        /// The blocked time check reads entity.AppointmentType, so it depends on ApplyCommand
        /// having set the type before ValidateAndSave is called.
        /// </summary>
        protected override void CustomValidation(GroupVisitAppointmentEntity entity)
        {
            base.CustomValidation(entity);

            // Adds the blocked calendar time check on top of the base validation. The check needs
            // the slots already allocated.
            var allocatedAppointments = _repository.GetAllocatedSlots(entity);               
            
            entity.EvaluateTemplateDaySlotsInCalendarBlockedTime(allocatedAppointments, entity.AppointmentType);
        }

        /// <summary>
        /// The cast sends the call to the shared GroupVisitAppointmentCommand overload; without it
        /// this method would pick itself and recurse until the stack overflows.
        /// </summary>
        private void ApplyCommand(GroupVisitAppointmentEntity entity, CreateGroupVisitAppointmentCommand command)
        {
            ApplyCommand(entity, (GroupVisitAppointmentCommand)command);
        }

        private void ApplyCommand(GroupVisitAppointmentEntity entity, UpdateGroupVisitAppointmentCommand command)
        {
            ApplyCommand(entity, (GroupVisitAppointmentCommand)command);
        }

        /// <summary>
        /// Each scalar field is overwritten with the command's value, even null, so an update has
        /// to carry every field it wants to keep. Patients are treated differently and change only
        /// when their lookup succeeds.
        /// </summary>
        private void ApplyCommand(GroupVisitAppointmentEntity entity, GroupVisitAppointmentCommand command)
        {
            entity.AppointmentStatus = command.AppointmentStatus;
            // Setting AppointmentType re-runs the group visit type check on the entity.
            entity.AppointmentType = command.AppointmentType;
            entity.Calendar = command.Calendar;
            entity.Provider = command.Provider;
            entity.ServiceSite = command.ServiceSite;
            entity.FinancialCenter = command.FinancialCenter;            
            entity.EndDateTime = command.EndDate;
            entity.Notes = command.Notes;
            entity.PhoneNumber = command.Phone;
            entity.Reason = command.Reason;            
            entity.StartDateTime = command.StartDate;

            // Callers check the requested patients first; if a lookup still fails here, the entity
            // keeps its current patients.
            var patientValues = _repository.GetGroupVisitPatientValues(command.Patients);
            if (patientValues.IsSuccess)
            {
                // On save the repository cancels the patients listed in Patients.RemovedEntities.
                entity.Patients.Sync(patientValues.Result);
            }

            entity.HandleBlockedSlot = command.HandleBlockedSlot;                
        }
    }
}
