/*
 * Handles event appointment reads, creates and updates for callers that work with DTOs. Reads load
 * an entity through the entity service and map it to a DTO. Writes first turn the DTO into a
 * create or update command, then pass it to the entity service and map the result back. Both
 * command builders share BuildCommand. It resolves the status, calendar and financial center from
 * their Ids through the entity repository instead of copying the DTO objects.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Repositories;
using AppService.DomainLayer.Appointments.EventAppointments.Entities;
using AppService.DomainLayer.Appointments.EventAppointments.Interfaces;
using AppService.DomainLayer.Appointments.EventAppointments.Commands;
using System;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.Appointments.EventAppointments
{
    /// <summary>
    /// Repository implementation for Event Appointments.
    /// </summary>
    public class EventAppointmentRepository : AppointmentRepositoryBase, IEventAppointmentRepository
    {
        /// <summary>
        /// Used only to look up status, calendar and financial center values by Id while building
        /// commands.
        /// </summary>
        private readonly IEventAppointmentEntityRepository _eventAppointmentEntityRepository;
        /// <summary>
        /// Performs the actual get, create and update operations on entities.
        /// </summary>
        private readonly IEventAppointmentEntityService _eventAppointmentEntityService;

        public EventAppointmentRepository(
            IEventAppointmentEntityRepository eventAppointmentEntityRepository,
            IEventAppointmentEntityService eventAppointmentEntityService)
        {
            _eventAppointmentEntityRepository = eventAppointmentEntityRepository;
            _eventAppointmentEntityService = eventAppointmentEntityService;
        }

        /// <summary>
        /// The mapped result depends on the entity mapper, which turns a null entity into a null
        /// DTO.
        /// </summary>
        public EventAppointmentDto GetAppointment(Guid id)
        {
            return _eventAppointmentEntityService.Get(id).Map<EventAppointmentDto>();
        }

        /// <summary>
        /// No Id is set on the create command. Only the update path assigns one.
        /// </summary>
        public CommandResult<EventAppointmentDto> CreateAppointment(EventAppointmentDto eventAppointment)
        {
            var command = BuildCreateCommand(eventAppointment);
            return _eventAppointmentEntityService.CreateAppointment(command).Map<EventAppointmentDto>();
        }

        public CommandResult<EventAppointmentDto> UpdateAppointment(EventAppointmentDto eventAppointment)
        {
            var command = BuildUpdateCommand(eventAppointment);
            // BuildCommand fills only the shared fields, so the update command needs the
            // appointment Id set here to target the existing appointment.
            command.Id = eventAppointment.Id;
            return _eventAppointmentEntityService.UpdateAppointment(command).Map<EventAppointmentDto>();
        }

        private CreateEventAppointmentCommand BuildCreateCommand(EventAppointmentDto eventAppointment)
        {
            var command = new CreateEventAppointmentCommand();
            BuildCommand(command, eventAppointment);
            return command;
        }

        private UpdateEventAppointmentCommand BuildUpdateCommand(EventAppointmentDto eventAppointment)
        {
            var command = new UpdateEventAppointmentCommand();
            BuildCommand(command, eventAppointment);
            return command;
        }

        /// <summary>
        /// Takes the base command type so create and update commands are filled the same way.
        /// Expects a non-null DTO, since every line dereferences it.
        /// </summary>
        private void BuildCommand(EventAppointmentCommand command, EventAppointmentDto eventAppointment)
        {
            // Only the Id of the DTO's status is used. The value object comes from the repository,
            // and a missing status leaves the command's status null.
            command.AppointmentStatus = eventAppointment.AppointmentStatus != null ? _eventAppointmentEntityRepository.GetAppointmentStatusValue(eventAppointment.AppointmentStatus.Id) : null;
            command.Calendar = eventAppointment.Calendar != null ? _eventAppointmentEntityRepository.GetCalendarValue(eventAppointment.Calendar.Id) : null;
            command.EndDate = eventAppointment.EndDate;
            command.Notes = eventAppointment.Notes;
            // The phone is built directly from the DTO's number, type Id and type name, with no
            // repository lookup.
            command.Phone = eventAppointment.PhoneNumber != null ? new DomainLayer.Common.Values.PhoneNumberValue(eventAppointment.PhoneNumber.PhoneNumber, eventAppointment.PhoneNumber.PhoneTypeId, eventAppointment.PhoneNumber.PhoneTypeName) : null;
            command.Reason = eventAppointment.Reason;
            command.StartDate = eventAppointment.StartDate;
            command.HandleBlockedSlot = eventAppointment.HandleBlockedSlot;
            // Resolved by Id just like the status and calendar. A null FinancialCenter on the DTO
            // gives null on the command.
            command.FinancialCenter = eventAppointment.FinancialCenter != null ? _eventAppointmentEntityRepository.GetFinancialCenterValue(eventAppointment.FinancialCenter.Id) : null;
        }
    }
}
