using AppService.Core.Models.Appointments;
using AppService.Core.Models.AppointmentQueue;
using AppService.Core.Repositories.AppointmentQueue;
using AppService.Core.Security;
using AppService.Core.Services;
using AppService.Core.Services.Users;
using AppService.WebApi.CustomAttributes;
using System.Collections.Generic;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.HomeDashboard;

namespace AppService.WebApi.Controllers.AppointmentQueue
{
    [RoutePrefix("api/v1/appointment-queue")]
    public class AppointmentQueueController : PrmControllerBase
    {
        private readonly IAppointmentQueueRepository _appointmentQueueRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="AppointmentQueueController"/> class.
        /// </summary>
        /// <param name="appointmentQueueRepository">The appointment queue repository.</param>
        public AppointmentQueueController(IAppointmentQueueRepository appointmentQueueRepository)
        {
            _appointmentQueueRepository = appointmentQueueRepository;
        }

        /// <summary>
        /// Appointment Queue Query.
        /// </summary>
        /// <response code="200">A search returns appointments</response>
        /// <response code="410">A system error occurred while search for appointments.</response>
        [Route("appointment")]
        [HttpPost]
        public IHttpActionResult GetAppointment([FromBody] VisitAppointmentChangedDto request)
        {
            return HandleWithValidationActionResult(() => _appointmentQueueRepository.GetAppointment(request));
        }

        /// <summary>
        /// Appointment Queue search for a query request.
        /// </summary>
        /// <response code="200">An appointment return for a queue request</response>
        /// <response code="410">A system error occurred while searching for appointments.</response>
        [Route("appointments")]
        [HttpPost]
        public IHttpActionResult GetAppointments([FromBody] AppointmentQueueRequestDto request)
        {
            return HandleWithValidationActionResult(() => _appointmentQueueRepository.GetAppointments(request));
        }


        /// <summary>
        /// Updates the appointment status.
        /// </summary>
        [Route("appointment-status")]
        [HttpPut]
        public IHttpActionResult UpdateAppointmentStatus([FromBody] AppointmentStatusUpdateRequest request)
        {
            return HandleWithValidationActionResult(() => _appointmentQueueRepository.UpdateAppointmentStatus(request));
        }
        
        /// <summary>
        /// Updates the room.
        /// </summary>
        /// <response code="200">Updated appointment room is stored in db.</response>
        /// <response code="403">A validation error occurred while updating room.</response>
        /// <response code="500">A system error occurred while updating room.</response>
        [Route("room")]
        [HttpPut]
        public IHttpActionResult UpdateRoom([FromBody] AppointmentRoomUpdateRequest request)
        {
            return HandleWithValidationActionResult(() => _appointmentQueueRepository.UpdateRoom(request));
        }
    }
}
