using AppService.Core.Models.Appointments;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using System;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.Lists;

namespace AppService.WebApi.Controllers.Appointments
{
    [ApiExplorerSettings(IgnoreApi = false)]
    public class PatientVisitAppointmentController : PrmControllerBase
    {
        private readonly IAppointmentRepository _appointmentRepository;
        private readonly IPatientVisitAppointmentRepository _patientVisitAppointmentRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientVisitAppointmentController"/> class.
        /// </summary>
        /// <param name="appointmentRepository">The appointment repository.</param>
        /// <param name="patientVisitAppointmentRepository">The patient visit appointment repository.</param>
        public PatientVisitAppointmentController(IAppointmentRepository appointmentRepository, IPatientVisitAppointmentRepository patientVisitAppointmentRepository)
        {
            _appointmentRepository = appointmentRepository;
            _patientVisitAppointmentRepository = patientVisitAppointmentRepository;
        }

        /// <summary>
        /// Gets an appointment by id
        /// </summary>
        /// <param name="id">The id of the appointment</param>
        /// <returns>The requested appointment</returns>
        [Route("api/appointments/{id:guid}")]
        [Route("api/v1/appointments/{id:guid}")]
        [Route("api/v1/appointments/patient-visit/{id:guid}")]
        [HttpGet]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetAppointment(Guid id)
        {
            return Ok(_patientVisitAppointmentRepository.GetAppointment(id));
        }
        /// <summary>
        /// Creates a new appointment
        /// </summary>
        /// <param name="patientVisitAppointment">The new appointment</param>
        /// <returns>The newly inserted appointment</returns>
        /// <response code="201">The appointment was successfully been created and the appointment is returned.</response>
        /// <response code="403">A validation error occurred while creating the appointment. A detailed message is provided.</response>
        /// <response code="500">A system error occurred while creating the appointment. A detailed message is provided.</response>
        [Route("api/appointments")]
        [Route("api/v1/appointments")]
        [Route("api/v1/appointments/patient-visit")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.CreateAppointment })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult PostAppointment(PatientVisitAppointmentDto patientVisitAppointment)
        {
            return HandleWithValidationActionResult(() => _patientVisitAppointmentRepository.CreateAppointment(patientVisitAppointment));
        }

        /// <summary>
        /// Modifies an existing appointment
        /// </summary>
        /// <param name="id">The id of the appointment to modify</param>
        /// <param name="patientVisitAppointment">The values to modify on the appointment</param>
        /// <returns>The updated appointment</returns>
        /// <response code="201">The appointment has been successfully updated and the updated appointment is returned</response>
        /// <response code="403">A validation error occurred while updating the appointment. A detailed message is provided.</response>
        /// <response code="500">A system error occurred while updating the appointment. A detailed message is provided.</response>
        [Route("api/appointments/{id:guid}")]
        [Route("api/v1/appointments/{id:guid}")]
        [Route("api/v1/appointments/patient-visit/{id:guid}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.CreateAppointment })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult PutAppointment(Guid id, PatientVisitAppointmentDto patientVisitAppointment)
        {
            return HandleWithValidationActionResult(() => _patientVisitAppointmentRepository.UpdateAppointment(patientVisitAppointment));
        }

        /// <summary>
        /// Gets appointments by calendar.
        /// </summary>
        /// <param name="calendaruids">The calendaruids.</param>
        /// <param name="startDate">Start date</param>
        /// <param name="endDate">End date</param>
        /// <param name="sortDescending">Boolean to sort by date in Descending order. If false, sorted in Ascending order</param>
        [Route("api/appointments")]
        [Route("api/v1/appointments")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.CreateAppointment })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetAppointmentsByCalendar([FromUri] IEnumerable<Guid> calendaruids, [FromUri] string startDate = "1/1/1800",
            [FromUri] string endDate = "12/31/9999", [FromUri] bool sortDescending = false)
        {
            if (!DateTime.TryParse(startDate + " 12:00:00 AM", out var start))
            {
                start = DateTime.Parse("1/1/1800");
            }
            if (!DateTime.TryParse(endDate + " 23:59:59 PM", out var end))
            {
                end = DateTime.MaxValue;
            }
            var result = _appointmentRepository.GetAppointmentsCombinedCalendarIds(calendaruids, start, end, sortDescending);

            return Ok(result);
        }


        /// <summary>
        /// Gets the appointment page based on the filters selected
        /// </summary>
        /// <param name="searchDto">A set of values which will be used for filtering the appointments</param>
        /// <returns>Page of appointments</returns>
        [Route("api/v1/appointment")]
        [HttpGet]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetAppointment([FromUri]AppointmentSearchDto searchDto)
        {
            var result = _appointmentRepository.GetAppointmentPage(searchDto);
            return Ok(result);
        }
        /// <summary>
        /// Gets the statuses mathing the pattern.
        /// </summary>
        /// <param name="name">The pattern name</param>
        /// <returns>Key value pair of appointment statuses to display</returns>
        [Route("api/v1/appointment-status")]
        [HttpGet]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetAppointmentStatus([FromUri]string name)
        {
            var result = _appointmentRepository.GetAppointmentStatus(name);
            return Ok(result);
        }

        /// <summary>
        /// Updates appointment status of a given appointment
        /// </summary>
        /// <param name="updateDto">The details of appointment update</param>
        /// <response code="200">Updated appointment status is returned with OK status.</response>
        /// <response code="403">A validation error occurred while updating.</response>
        /// <response code="500">A system error occurred while updating.</response>
        [Route("api/v1/appointment-status")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.CreateAppointment })]
        [ResponseType(typeof(AppointmentStatusDto))]
        public IHttpActionResult PutAppointmentStatus([FromBody] AppointmentStatusUpdateDto updateDto)
        {
            return HandleWithValidationActionResult(() => _appointmentRepository.UpdateAppointmentStatus(updateDto));
        }
    }
}
