/*
 * Exposes appointment operations in DTO form on top of an entity-level service. Reads and status
 * changes go straight to the service, and their result is mapped to PatientVisitAppointmentDto.
 * Create and update first translate the DTO into a command, turning each referenced item's Id into
 * a value object through the entity repository. They then hand the command to the service and map
 * the returned CommandResult back. BuildCommand fills the fields both command types share, so
 * update sets its Id separately afterwards.
 */
#region

using System;
using AppService.Core.Models.Appointments;
using AppService.Core.Repositories;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Commands;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Entities;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Interfaces;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;

#endregion

namespace AppService.DataAccessLayer.Appointments.PatientVisitAppointments
{
    public class PatientVisitAppointmentRepository : AppointmentRepositoryBase, IPatientVisitAppointmentRepository
    {
        /// <summary>
        /// Used only inside BuildCommand, to look up the value object for each Id the DTO
        /// references.
        /// </summary>
        private readonly IPatientVisitAppointmentEntityRepository _patientVisitAppointmentEntityRepository;
        /// <summary>
        /// Carries out every operation this class exposes, while this class only translates inputs
        /// and outputs.
        /// </summary>
        private readonly IPatientVisitAppointmentEntityService _patientVisitAppointmentEntityService;

        public PatientVisitAppointmentRepository(IPatientVisitAppointmentEntityRepository patientVisitAppointmentEntityRepository, IPatientVisitAppointmentEntityService patientVisitAppointmentEntityService)
        {
            _patientVisitAppointmentEntityRepository = patientVisitAppointmentEntityRepository;
            _patientVisitAppointmentEntityService = patientVisitAppointmentEntityService;
        }

        public PatientVisitAppointmentDto GetAppointment(Guid id)
        {
            // Map converts the entity the service returns for the id into the DTO shape.
            return _patientVisitAppointmentEntityService.Get(id).Map<PatientVisitAppointmentDto>();
        }

        public CommandResult<PatientVisitAppointmentDto> ChangeAppointmentStatus(Guid apptId, Guid newStatusId)
        {
            // The service's CommandResult is mapped to one carrying the DTO type.
            return _patientVisitAppointmentEntityService.ChangeAppointmentStatus(apptId, newStatusId).Map<PatientVisitAppointmentDto>();
        }

        public CommandResult<PatientVisitAppointmentDto> CreateAppointment(PatientVisitAppointmentDto patientVisitAppointment)
        {
            CreatePatientVisitAppointmentCommand command = BuildCreateCommand(patientVisitAppointment);

            // Do the action and map back to the dto object
            return _patientVisitAppointmentEntityService.CreateAppointment(command).Map<PatientVisitAppointmentDto>();
        }

        public CommandResult<PatientVisitAppointmentDto> UpdateAppointment(PatientVisitAppointmentDto patientVisitAppointment)
        {
            UpdatePatientVisitAppointmentCommand command = BuildUpdateCommand(patientVisitAppointment);
            // BuildCommand fills only the fields of the shared PatientVisitAppointmentCommand
            // base, so the Id that tells the service which appointment to update is copied here.
            // The create path leaves it unset.
            command.Id = patientVisitAppointment.Id;

            // Do the action and map back to the dto object
            return _patientVisitAppointmentEntityService.UpdateAppointment(command).Map<PatientVisitAppointmentDto>();
        }

        private CreatePatientVisitAppointmentCommand BuildCreateCommand(PatientVisitAppointmentDto patientVisitAppointment)
        {
            var command = new CreatePatientVisitAppointmentCommand();
            BuildCommand(command, patientVisitAppointment);
            return command;
        }

        private UpdatePatientVisitAppointmentCommand BuildUpdateCommand(PatientVisitAppointmentDto patientVisitAppointment)
        {
            var command = new UpdatePatientVisitAppointmentCommand();
            BuildCommand(command, patientVisitAppointment);
            return command;
        }

        /// <summary>
        /// Shared by both builders. For each of the eight referenced items (status, type, calendar,
        /// patient, provider, service site, financial center, account), a null reference on the DTO
        /// becomes null on the command without touching the repository. Otherwise one repository
        /// lookup by Id supplies the value. Plain fields such as dates, notes, reason and
        /// HandleBlockedSlot are copied as they are.
        /// </summary>
        private void BuildCommand(PatientVisitAppointmentCommand command, PatientVisitAppointmentDto patientVisitAppointment)
        {
            command.AppointmentStatus = (patientVisitAppointment.AppointmentStatus != null) ? _patientVisitAppointmentEntityRepository.GetAppointmentStatusValue(patientVisitAppointment.AppointmentStatus.Id) : null;
            command.AppointmentType = (patientVisitAppointment.AppointmentType != null) ? _patientVisitAppointmentEntityRepository.GetAppointmentTypeValue(patientVisitAppointment.AppointmentType.Id) : null;
            command.Calendar = (patientVisitAppointment.Calendar != null) ? _patientVisitAppointmentEntityRepository.GetCalendarValue(patientVisitAppointment.Calendar.Id) : null;
            command.EndDate = patientVisitAppointment.EndDate;
            command.Notes = patientVisitAppointment.Notes;
            command.Patient = (patientVisitAppointment.Patient != null) ? _patientVisitAppointmentEntityRepository.GetPatientValue(patientVisitAppointment.Patient.Id) : null;
            // The phone is not looked up: its value object is built directly from the DTO's
            // number, type id and type name.
            command.Phone = (patientVisitAppointment.PhoneNumber != null) ? new PhoneNumberValue(patientVisitAppointment.PhoneNumber.PhoneNumber, patientVisitAppointment.PhoneNumber.PhoneTypeId, patientVisitAppointment.PhoneNumber.PhoneTypeName) : null;
            command.Provider = (patientVisitAppointment.Provider != null) ? _patientVisitAppointmentEntityRepository.GetProviderValue(patientVisitAppointment.Provider.Id) : null;
            command.Reason = patientVisitAppointment.Reason;
            command.ServiceSite = (patientVisitAppointment.ServiceSite != null) ? _patientVisitAppointmentEntityRepository.GetServiceSiteValue(patientVisitAppointment.ServiceSite.Id) : null;
            command.FinancialCenter = (patientVisitAppointment.FinancialCenter != null) ? _patientVisitAppointmentEntityRepository.GetFinancialCenterValue(patientVisitAppointment.FinancialCenter.Id) : null;
            command.StartDate = patientVisitAppointment.StartDate;
            // A DTO with no Account, as when blocking calendar time, yields a null Account here
            // rather than a lookup.
            command.Account = (patientVisitAppointment.Account != null) ? _patientVisitAppointmentEntityRepository.GetAccountValue(patientVisitAppointment.Account.Id) : null;
            command.HandleBlockedSlot = patientVisitAppointment.HandleBlockedSlot;
        }
    }
}
