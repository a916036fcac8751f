/*
 * Reads, creates and updates event appointments by forwarding each request to the injected event
 * appointment repository. It mirrors the blocking-event controller under
 * api/v1/appointments/event. The GET by id returns the repository result through Ok, while the
 * POST and PUT run through HandleWithValidationActionResult and require
 * Permission.ManageAppointmentSchedule via PrmAuthorize.
 */
using System;
using System.Web.Http;
using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Models;
using AppService.Core.Security;
using AppService.Core.Models.Appointments;

namespace AppService.WebApi.Controllers.Appointments
{
    /// <summary>
    /// Event appointment Endpoint
    /// </summary>
    public class EventAppointmentController : PrmControllerBase
    {
        private readonly IEventAppointmentRepository _eventAppointmentRepository;

        ///<inheritdoc/>
        public EventAppointmentController(IEventAppointmentRepository eventAppointmentRepository)
        {
            _eventAppointmentRepository = eventAppointmentRepository;
        }

        /// <summary>
        /// Event appointment Endpoint
        /// </summary>
        [HttpGet]
        [Route("api/v1/appointments/event/{id:guid}")]
        public IHttpActionResult GetAppointment(Guid id)
        {
            // Unlike the writes, this read carries no PrmAuthorize attribute, and its {id:guid}
            // constraint keeps identifiers that are not GUIDs from matching.
            return Ok(_eventAppointmentRepository.GetAppointment(id));
        }

        /// <summary>
        /// Creates a event appointment.
        /// </summary>
        [HttpPost]
        [Route("api/v1/appointments/event")]
        [PrmAuthorize(Permissions = new[] { Permission.ManageAppointmentSchedule })]
        public IHttpActionResult PostAppointment(EventAppointmentDto eventAppointment)
        {
            var result = HandleWithValidationActionResult(() => _eventAppointmentRepository.CreateAppointment(eventAppointment));
            return result;
        }

        /// <summary>
        /// Update a event appointment.
        /// </summary>
        [HttpPut]
        [Route("api/v1/appointments/event/{id:guid}")]
        [PrmAuthorize(Permissions = new[] { Permission.ManageAppointmentSchedule })]
        public IHttpActionResult PutAppointment(Guid id, EventAppointmentDto eventAppointment)
        {
            // The whole appointment DTO from the body is handed to UpdateAppointment, and as with
            // creation, the base helper produces the response.
            var result = HandleWithValidationActionResult(() => _eventAppointmentRepository.UpdateAppointment(eventAppointment));
            return result;
        }
    }
}
