/*
 * Two thin services pass portal requests to repositories. ScheduleAppointment hands its request
 * straight to CreateAppointment and returns that result unchanged. FindAppointmentSlots first sets
 * the request's RequestedByPatient flag, which changes the caller's own object, then wraps the
 * repository's slots in a success result, so it never returns a failure itself.
 */
using System.Collections.Generic;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Calendars;
using AppService.Core.Models.DravaTo;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.DravaTo.Interfaces;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// Books a portal appointment request through the patient-visit appointment repository.
    /// </summary>
    public class ScheduleAppointmentService : IScheduleAppointmentService
    {
        /// <summary>
        /// This is the only dependency, and every scheduling call goes through it.
        /// </summary>
        private readonly IPatientVisitAppointmentRepository _appointmentRepository;

        public ScheduleAppointmentService(IPatientVisitAppointmentRepository appointmentRepository)
        {
            _appointmentRepository = appointmentRepository;
        }

        public CommandResult<PatientVisitAppointmentDto> ScheduleAppointment(IcScheduleAppointmentRequestDto request)
        {
            return _appointmentRepository.CreateAppointment(request);
        }
    }

    /// <summary>
    /// Searches open calendar slots for the portal, as a patient's own search does.
    /// </summary>
    public class FindAppointmentSlotsService : IFindAppointmentSlotsService
    {
        private readonly ICalendarRepository _calendarRepository;

        public FindAppointmentSlotsService(ICalendarRepository calendarRepository)
        {
            _calendarRepository = calendarRepository;
        }

        public CommandResult<IEnumerable<AppointmentOpenSlotDto>> FindAppointmentSlots(IcSearchAppointmentSlotsRequestDto request)
        {
            // This is set on every search, overriding whatever value the caller sent.
            request.RequestedByPatient = true;
            return CommandResult.Success(_calendarRepository.GetCalendarOpenAppointmentSlots(request));
        }
    }
}
