/*
 * Moves patient appointment requests between DTOs and the domain layer. Reading a pending request
 * goes through the patient visit appointment repository, and the mapped result is wrapped in a
 * successful CommandResult. Creating or updating a request builds an
 * AppointmentRequestMessageCommand from the patient id and the DTO. That command goes to the
 * entity service, and the service's result is mapped back to the DTO type. The server time zone is
 * also returned as a CommandResult.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories.Messages;
using AppService.DomainLayer.Appointments.PatientVisitAppointments.Interfaces;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Commands;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Interfaces;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using System;


namespace AppService.DataAccessLayer.Messages.AppointmentRequestMessage
{
    public class AppointmentRequestMessageRepository : IAppointmentRequestMessageRepository
    {
        private readonly IAppointmentRequestMessageEntityService _appointmentRequestMessageEntityService;

        private readonly IPatientVisitAppointmentEntityRepository _patientVisitAppointmentEntityRepository;

        public AppointmentRequestMessageRepository(IAppointmentRequestMessageEntityService appointmentRequestMessageEntityService, IPatientVisitAppointmentEntityRepository patientVisitAppointmentEntityRepository)
        {
            _appointmentRequestMessageEntityService = appointmentRequestMessageEntityService;
            _patientVisitAppointmentEntityRepository = patientVisitAppointmentEntityRepository;
        }

        /// <summary>
        /// The result is always marked successful and carries null validation results, whatever the
        /// mapped portal appointment turns out to be.
        /// </summary>
        public CommandResult<PatientAppointmentDto> GetPendingAppointmentRequestFromPatient(Guid patientId)
        {
            PatientAppointmentDto patientAppointmentDto = null;
            patientAppointmentDto = _patientVisitAppointmentEntityRepository.GetAppointmentEntityForPortal(patientId).Map<PatientAppointmentDto>();
            return new CommandResult<PatientAppointmentDto>(true, (ValidationResults)null, patientAppointmentDto);
        }

        /// <summary>
        /// The patient id comes from the argument rather than the DTO, and it becomes the command's
        /// PatientId.
        /// </summary>
        public CommandResult<PatientAppointmentRequestDto> CreateUpdateAppointmentRequest(Guid patientId, PatientAppointmentRequestDto patientAppointmentRequest)
        {
            AppointmentRequestMessageCommand command = BuildCreateCommand(patientId, patientAppointmentRequest);
            return _appointmentRequestMessageEntityService.CreateUpdateAppointmentRequestMessage(command).Map<PatientAppointmentRequestDto>();
        }
        /// <summary>
        /// Allocating the command here and filling it in BuildCommand keeps the field assignments
        /// in one place.
        /// </summary>
        private AppointmentRequestMessageCommand BuildCreateCommand(Guid patientId, PatientAppointmentRequestDto patientAppointmentRequest)
        {
            AppointmentRequestMessageCommand appointmentRequestMessageCommand = new AppointmentRequestMessageCommand();
            this.BuildCommand(appointmentRequestMessageCommand, patientId, patientAppointmentRequest);
            return appointmentRequestMessageCommand;
        }

        /// <summary>
        /// The header, routine urgency, survey message type and appointment request subtype are
        /// fixed, which tags every command as a patient appointment request message. Only the
        /// patient id and the four DTO fields vary.
        /// </summary>
        private void BuildCommand(AppointmentRequestMessageCommand command, Guid patientId, PatientAppointmentRequestDto patientAppointmentRequest)
        {
            command.PatientId = patientId;
            command.Header = "Patient Appointment Request";
            command.UrgencyId = SystemGuid.RoutineMessageUrgency;
            command.MessageTypeId = SystemGuid.SurveyMessageType;
            command.SubTypeId = SystemGuid.PatientAppointmentRequestSubMessageType;
            command.AppointmentTypeId = patientAppointmentRequest.AppointmentTypeId;
            command.CalendarId = patientAppointmentRequest.CalendarId;
            command.Reason = patientAppointmentRequest.Reason;
            // SpecifyKind relabels the value as Local without shifting it. For example, 10:00 with
            // Kind Utc or Unspecified becomes 10:00 Local.
            command.RequestDateTime = DateTime.SpecifyKind(patientAppointmentRequest.RequestDateTime, DateTimeKind.Local);
        }
        /// <summary>
        /// Returns the time zone of the machine running this code. The TimeZone value is returned
        /// directly, which relies on CommandResult&lt;TimeZone&gt; accepting it through an implicit
        /// conversion.
        /// </summary>
        public CommandResult<TimeZone> GetServerTimeZone()
        {
            return TimeZone.CurrentTimeZone;
        }

    }
}
