/*
 * Books an appointment from a portal schedule request and returns the patient visit appointment,
 * or a failed command result.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Models.DravaTo;
using AppService.Frameworks.Validation;

namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public interface IScheduleAppointmentService
    {
        CommandResult<PatientVisitAppointmentDto> ScheduleAppointment(IcScheduleAppointmentRequestDto request);
    }
}
