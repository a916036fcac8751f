/*
 * Reads one blocking-event appointment by id, and creates or updates them, by forwarding each call
 * to the injected blocking-event repository. The read wraps the repository result directly in Ok,
 * while the writes go through the base class's HandleWithValidationActionResult, so the two paths
 * can produce different response shapes. Both writes carry PrmAuthorize requiring
 * Permission.ManageAppointmentSchedule, and the GET carries no such attribute.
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
    /// Blocking event appointment Endpoint
    /// </summary>
    public class BlockingEventAppointmentController : PrmControllerBase
    {
        private readonly IBlockingEventAppointmentRepository _blockingEventAppointmentRepository;

        ///<inheritdoc/>
        public BlockingEventAppointmentController(IBlockingEventAppointmentRepository blockingEventAppointmentRepository)
        {
            _blockingEventAppointmentRepository = blockingEventAppointmentRepository;
        }

        /// <summary>
        /// Blocking Event appointment Endpoint
        /// </summary>
        [HttpGet]
        [Route("api/v1/appointments/blocking-event/{id:guid}")]
        public IHttpActionResult GetAppointment(Guid id)
        {
            // The {id:guid} route constraint means a segment that is not a GUID never matches this
            // action. Whatever the repository returns, null included, is sent as the 200 body.
            return Ok(_blockingEventAppointmentRepository.GetAppointment(id));
        }

        /// <summary>
        /// Creates a blocking event appointment.
        /// </summary>
        [HttpPost]
        [Route("api/v1/appointments/blocking-event")]
        [PrmAuthorize(Permissions = new[] { Permission.ManageAppointmentSchedule })]
        public IHttpActionResult PostAppointment(BlockingEventAppointmentDto blockingEventAppointment)
        {
            // Creation goes through HandleWithValidationActionResult rather than Ok, so the base
            // helper decides the status code and body from the repository call.
            var result = HandleWithValidationActionResult(() => _blockingEventAppointmentRepository.CreateAppointment(blockingEventAppointment));
            return result;
        }

        /// <summary>
        /// Update a blocking event appointment.
        /// </summary>
        [HttpPut]
        [Route("api/v1/appointments/blocking-event/{id:guid}")]
        [PrmAuthorize(Permissions = new[] { Permission.ManageAppointmentSchedule })]
        public IHttpActionResult PutAppointment(Guid id, BlockingEventAppointmentDto blockingEventAppointment)
        {
            var result = HandleWithValidationActionResult(() => _blockingEventAppointmentRepository.UpdateAppointment(blockingEventAppointment));
            return result;
        }
    }
}
