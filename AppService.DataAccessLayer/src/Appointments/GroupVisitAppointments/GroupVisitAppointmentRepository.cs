/*
 * Acts as the DTO-facing appointment repository for group visits, and does its work through the
 * group visit entity service. Reads fetch the entity by id and map it to a DTO. Creates and
 * updates first turn the DTO into a command: references given by Id are resolved to domain values
 * through the entity repository. The service result is then mapped back to a DTO. Both create and
 * update fill the command through one shared BuildCommand, so a field added there applies to both
 * operations.
 */
using System;
using System.Linq;
using AppService.Core.Models.Appointments;
using AppService.Core.Repositories;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Commands;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Interfaces;
using AppService.DomainLayer.Appointments.GroupVisitAppointments.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using DomainEntity = AppService.DomainLayer.Appointments.GroupVisitAppointments.Entities.GroupVisitAppointmentEntity;

namespace AppService.DataAccessLayer.Appointments.GroupVisitAppointments
{
    public class GroupVisitAppointmentRepository : AppointmentRepositoryBase, IGroupVisitAppointmentRepository
    {
        private readonly IGroupVisitAppointmentEntityRepository _groupVisitAppointmentEntityRepository;
        private readonly IGroupVisitAppointmentEntityService _groupVisitAppointmentEntityService;

        public GroupVisitAppointmentRepository(IGroupVisitAppointmentEntityRepository groupVisitAppointmentEntityRepository,
            IGroupVisitAppointmentEntityService groupVisitAppointmentEntityService)
        {
            _groupVisitAppointmentEntityRepository = groupVisitAppointmentEntityRepository;
            _groupVisitAppointmentEntityService = groupVisitAppointmentEntityService;
        }

        public GroupVisitAppointmentDto GetAppointment(Guid id)
        {
            var dto = _groupVisitAppointmentEntityService.Get(id).Map<GroupVisitAppointmentDto>();
            return dto;
        }

        /// <summary>
        /// The service receives a fully built command rather than the DTO, and its CommandResult is
        /// mapped to carry a DTO.
        /// </summary>
        public CommandResult<GroupVisitAppointmentDto> CreateAppointment(GroupVisitAppointmentDto groupVisitAppointment)
        {
            var command = BuildCreateCommand(groupVisitAppointment);

            return _groupVisitAppointmentEntityService.CreateAppointment(command).Map<GroupVisitAppointmentDto>();
        }

        public CommandResult<GroupVisitAppointmentDto> UpdateAppointment(GroupVisitAppointmentDto groupVisitAppointment)
        {
            var command = BuildUpdateCommand(groupVisitAppointment);
            // BuildCommand fills only the fields shared by both command types, so the identity of
            // the appointment being updated has to be copied here. Without this step the update
            // command would not carry the DTO's Id.
            command.Id = groupVisitAppointment.Id;

            return _groupVisitAppointmentEntityService.UpdateAppointment(command).Map<GroupVisitAppointmentDto>();
        }

        private CreateGroupVisitAppointmentCommand BuildCreateCommand(GroupVisitAppointmentDto groupVisitAppointment)
        {
            var command = new CreateGroupVisitAppointmentCommand();
            BuildCommand(command, groupVisitAppointment);
            return command;
        }

        private UpdateGroupVisitAppointmentCommand BuildUpdateCommand(GroupVisitAppointmentDto groupVisitAppointment)
        {
            var command = new UpdateGroupVisitAppointmentCommand();
            BuildCommand(command, groupVisitAppointment);
            return command;
        }

        /// <summary>
        /// Each reference on the DTO is resolved by its Id into a domain value through the entity
        /// repository. When the DTO reference is null, the command field is set to null instead of
        /// being looked up.
        /// </summary>
        private void BuildCommand(GroupVisitAppointmentCommand command, GroupVisitAppointmentDto groupVisitAppointment)
        {
            command.AppointmentStatus = groupVisitAppointment.AppointmentStatus != null ? _groupVisitAppointmentEntityRepository.GetAppointmentStatusValue(groupVisitAppointment.AppointmentStatus.Id) : null;
            command.AppointmentType = groupVisitAppointment.AppointmentType != null ? _groupVisitAppointmentEntityRepository.GetAppointmentTypeValue(groupVisitAppointment.AppointmentType.Id) : null;
            command.Calendar = groupVisitAppointment.Calendar != null ? _groupVisitAppointmentEntityRepository.GetCalendarValue(groupVisitAppointment.Calendar.Id) : null;
            command.EndDate = groupVisitAppointment.EndDate;
            command.Notes = groupVisitAppointment.Notes;
            // The phone is built directly from the DTO's number, type id and type name, with no
            // repository lookup.
            command.Phone = groupVisitAppointment.PhoneNumber != null ? new PhoneNumberValue(groupVisitAppointment.PhoneNumber.PhoneNumber, groupVisitAppointment.PhoneNumber.PhoneTypeId, groupVisitAppointment.PhoneNumber.PhoneTypeName) : null;
            command.Provider = groupVisitAppointment.Provider != null ? _groupVisitAppointmentEntityRepository.GetProviderValue(groupVisitAppointment.Provider.Id) : null;
            command.Reason = groupVisitAppointment.Reason;
            command.ServiceSite = groupVisitAppointment.ServiceSite != null ? _groupVisitAppointmentEntityRepository.GetServiceSiteValue(groupVisitAppointment.ServiceSite.Id) : null;
            command.FinancialCenter = groupVisitAppointment.FinancialCenter != null ? _groupVisitAppointmentEntityRepository.GetFinancialCenterValue(groupVisitAppointment.FinancialCenter.Id) : null;
            command.StartDate = groupVisitAppointment.StartDate;
            // Null patient entries are skipped. If the Patients collection itself is null, Where
            // throws ArgumentNullException. Because this is a deferred LINQ query, the per-patient
            // status lookups run only when the command's Patients is enumerated, and they run
            // again on each enumeration.
            command.Patients = groupVisitAppointment.Patients.Where(x => x != null).Select(x => new GroupVisitPatientCommand()
            {
                PatientId = x.PatientId,
                AccountId = x.AccountId,
                AppointmentStatus = x.AppointmentStatus != null ? _groupVisitAppointmentEntityRepository.GetAppointmentStatusValue(x.AppointmentStatus.Id) : null,
            });
            // HandleBlockedSlot is copied unchanged from the DTO into the command.
            command.HandleBlockedSlot = groupVisitAppointment.HandleBlockedSlot;
        }
    }
}
