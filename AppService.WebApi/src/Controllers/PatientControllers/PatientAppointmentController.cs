/*
 * Serves a patient's visit appointments, appointment history, pending appointment requests, open
 * calendar slots and the server time zone over patient-portal routes. Every action keyed by a
 * patient or user id first calls ValidateCurrentUserRequest and answers 403 Forbidden when it
 * returns false. The visit-appointment actions also load the appointment and require its
 * Patient.Id to equal the route's patientId. Most work is handed to a repository through the base
 * class's HandleWithValidationActionResult. The open-slot search instead checks ModelState and
 * returns the calendar repository's result directly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web.Http;
using System.Net;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Calendars;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Messages;
using AppService.Core.Services.Security;

namespace AppService.WebApi.Controllers.PatientControllers
{
    /// <summary>
    /// Patient Appointment Controller.
    /// </summary>
    public class PatientAppointmentController : PatientPortalControllerBase
    {
        /// <summary>
        /// Appointment request storage; also the source of the server time zone.
        /// </summary>
        private readonly IAppointmentRequestMessageRepository _appointmentRequestMessageRepository;
        /// <summary>
        /// Source of open appointment slots for a calendar.
        /// </summary>
        private readonly ICalendarRepository _calendarRepository;
        /// <summary>
        /// Gate used by every action except GetServerTimeZone, always before any repository call.
        /// </summary>
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;
        /// <summary>
        /// Individual visit appointments; also read to confirm ownership before they are returned
        /// or changed.
        /// </summary>
        private readonly IPatientVisitAppointmentRepository _patientVisitAppointmentRepository;
        /// <summary>
        /// Grouped historical appointment lists.
        /// </summary>
        private readonly IPatientAppointmentRepository _patientAppointmentRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="patientAppointmentRepository"></param>
        /// <param name="appointmentRequestMessageRepository"></param>
        /// <param name="calendarRepository"></param>
        /// <param name="responsiblePartyValidationService"></param>
        /// <param name="patientVisitAppointmentRepository"></param>
        public PatientAppointmentController(IPatientAppointmentRepository patientAppointmentRepository, IAppointmentRequestMessageRepository appointmentRequestMessageRepository, ICalendarRepository calendarRepository, IResponsiblePartyValidationService responsiblePartyValidationService, IPatientVisitAppointmentRepository patientVisitAppointmentRepository)
        {
            _appointmentRequestMessageRepository = appointmentRequestMessageRepository;
            _calendarRepository = calendarRepository;
            _responsiblePartyValidationService = responsiblePartyValidationService;
            _patientVisitAppointmentRepository = patientVisitAppointmentRepository;
            _patientAppointmentRepository = patientAppointmentRepository;
        }

		#region Visit Appointment

        /// <summary>
        /// HttpGet returns patient visit appointment by appointment id
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="apptId"></param>
        /// <returns>PatientVisitAppointmentDto</returns>
        [Route("api/patient/v1/patients/{patientId:Guid}/appointments/{apptId:guid}")]
        [HttpGet]
        public IHttpActionResult GetAppointment(Guid patientId, Guid apptId)
        {
            // The responsible-party check comes first, so ownership of the appointment is only
            // examined for a caller already allowed to act for patientId.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The appointment must be the validated patient's own.
            var appointment = _patientVisitAppointmentRepository.GetAppointment(apptId);
            // Null-conditional chain: an unknown apptId or an appointment without a Patient yields
            // null, which never equals patientId. A missing appointment and another patient's
            // appointment therefore both answer 403.
            if (appointment?.Patient?.Id != patientId)
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return Ok(appointment);
        }

        /// <summary>
        /// HttpPut update patient visit appointment
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="patientVisitAppointment"></param>
        /// <returns>CommandResult</returns>
        [Route("api/patient/v1/patients/{patientId:Guid}/appointments/{apptId:guid}")]
        [HttpPut]
        public IHttpActionResult PutAppointment(Guid patientId, PatientVisitAppointmentDto patientVisitAppointment)
        {
            // Ownership is checked against the Id inside the request body, which is the same
            // appointment UpdateAppointment receives. Because || short-circuits, the repository
            // lookup runs only after the responsible-party check has passed.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId)
                || _patientVisitAppointmentRepository.GetAppointment(patientVisitAppointment.Id)?.Patient?.Id != patientId)
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The update is passed as a delegate, so it runs only after both checks pass; the
            // base-class helper turns its result into the response.
            return HandleWithValidationActionResult(()=> _patientVisitAppointmentRepository.UpdateAppointment(patientVisitAppointment));
        }

        /// <summary>
        /// HttpPut change appointment status
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="apptId"></param>
        /// <param name="newStatusId"></param>
        /// <returns>CommandResult</returns>
        [Route("api/patient/v1/patients/{patientId:Guid}/appointments/status/{apptId:guid}/{newStatusId:guid}")]
        [HttpPut]
        public IHttpActionResult PutAppointmentStatus(Guid patientId, Guid apptId, Guid newStatusId)
        {
            // Same two-step gate as PutAppointment, but keyed on the apptId route value that
            // ChangeAppointmentStatus also receives.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId)
                || _patientVisitAppointmentRepository.GetAppointment(apptId)?.Patient?.Id != patientId)
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return HandleWithValidationActionResult(() => _patientVisitAppointmentRepository.ChangeAppointmentStatus(apptId,
                newStatusId));
        }

		#endregion

		#region Historical Appointment
        
        /// <summary>
        /// HttpGet returns grouped appointments for the active patient user
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="searchCriteria"></param>
        /// <returns>List of PatientAppointmentDto</returns>
        [Route("api/patient/v1/patients/{userId:Guid}/appointments")]
        [HttpGet]
        public IHttpActionResult GetAppointments(Guid userId, [FromUri]PatientAppointmentSearchDto searchCriteria)
        {
            // Only the responsible-party check applies here. The query-string criteria go to the
            // repository unchanged, together with userId.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            return HandleWithValidationActionResult(() => _patientAppointmentRepository.GetAppointmentsFromPatientWithGroup(userId, searchCriteria));
        }
        
        #endregion

        #region AppointmentRequest
        
        /// <summary>
        /// HttpGet returns most recent pending appointment request for the patient. 
        /// </summary>
        /// <param name="userId"></param>
        /// <returns>PatientAppointmentDto</returns>
        [Route("api/patient/v1/patients/{userId:Guid}/pendingappointmentrequest")]
        [HttpGet]
        public IHttpActionResult GetPendingAppointmentRequest(Guid userId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

           // Returns whatever GetPendingAppointmentRequestFromPatient produces for this user,
           // through the base class's helper.
           return HandleWithValidationActionResult(()=>  _appointmentRequestMessageRepository.GetPendingAppointmentRequestFromPatient(userId));

        }

        /// <summary>
        /// HttpGet returns open appointment slots for the selected appointment type and calendar for date range
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="calendarId"></param>
        /// <param name="searchCriteria"></param>
        /// <returns></returns>
        [Route("api/patient/v1/patients/{userId:Guid}/calendars/{calendarId:guid}/opentemplateslots")]
        [HttpGet]
        public IHttpActionResult GetOpenAppointmentSlotByCalendarForDate(Guid userId, Guid calendarId, [FromUri]PatientAppointmentOpenSlotsSearchDto searchCriteria)
        {
            // Authorization is decided before ModelState is checked, so a forbidden caller gets
            // 403 even when the query string is malformed.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            if (ModelState.IsValid)
            {
                // Maps the patient-facing criteria onto the calendar search: calendarId comes from
                // the route, and StartDate and EndDate become StartTime and EndTime.
                // RequestedByPatient is set to true for every call from this endpoint.
                var slot = _calendarRepository.GetCalendarOpenAppointmentSlots(new AppointmentOpenSlotSearchCriteriaDto
                {
                    CalendarId = calendarId,
                    AppointmentTypeId = searchCriteria.AppointmentTypeId,
                    StartTime = searchCriteria.StartDate,
                    EndTime = searchCriteria.EndDate,
                    RequestedByPatient = true
                });

                return Ok(slot);
            }

            // When query-string binding is invalid, the action returns 400 with the ModelState
            // errors and never queries the calendar.
            return BadRequest(ModelState);

        }

        /// <summary>
        /// HttpPut update or create appointment request
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="appointmentRequest"></param>
        /// <returns>CommandResult</returns>
        [Route("api/patient/v1/patients/{userId:Guid}/appointmentrequest")]
        [HttpPut]
        public IHttpActionResult UpdateAppointmentRequestById(Guid userId, [Required] PatientAppointmentRequestDto appointmentRequest)
        {
            // The same PUT both creates and updates a request. CreateUpdateAppointmentRequest
            // decides which, and it receives the validated userId alongside the body.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            
            return HandleWithValidationActionResult(()=> _appointmentRequestMessageRepository.CreateUpdateAppointmentRequest(userId, appointmentRequest));
        }

        /// <summary>
        /// Get system server's time zone.
        /// </summary>
        /// <returns>TimeZone info</returns>
        [Route("api/patient/v1/patients/timezone")]
        [HttpGet]
        public IHttpActionResult GetServerTimeZone()
        {
            // No user id is involved here, so no responsible-party check runs; the result comes
            // straight from the appointment request repository.
            return HandleWithValidationActionResult(() => _appointmentRequestMessageRepository.GetServerTimeZone());
        }

        #endregion

    }
}
