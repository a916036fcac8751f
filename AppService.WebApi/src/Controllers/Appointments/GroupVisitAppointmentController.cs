using AppService.Core.Models.Appointments;
using AppService.Core.Repositories;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.Appointments
{
    public class GroupVisitAppointmentController : PrmControllerBase
    {
        private readonly IGroupVisitAppointmentRepository _groupVisitAppointmentRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="GroupVisitAppointmentController"/> class.
        /// </summary>
        /// <param name="groupVisitAppointmentRepository">The group visit appointment repository.</param>
        public GroupVisitAppointmentController(IGroupVisitAppointmentRepository groupVisitAppointmentRepository)
        {
            _groupVisitAppointmentRepository = groupVisitAppointmentRepository;
        }

        /// <summary>
        /// Gets an appointment by id
        /// </summary>
        /// <param name="id">The id of the appointment</param>
        /// <returns>The requested appointment</returns>
        [Route("api/v1/appointments/group-visit/{id:guid}")]
        [HttpGet]
        public IHttpActionResult GetAppointment(Guid id)
        {
            return Ok(_groupVisitAppointmentRepository.GetAppointment(id));
        }

        /// <summary>
        /// Creates a new appointment
        /// </summary>
        /// <param name="groupVisitAppointment">The new appointment</param>
        /// <returns>The newly inserted appointment</returns>
        /// <response code="201">The appointment was successfully been created and the appointment is returned.</response>
        /// <response code="403">A validation error occurred while creating the appointment. A detailed message is provided.</response>
        /// <response code="500">A system error occurred while creating the appointment. A detailed message is provided.</response>
        [Route("api/v1/appointments/group-visit")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.CreateAppointment })]
        public IHttpActionResult PostAppointment(GroupVisitAppointmentDto groupVisitAppointment)
        {
            return HandleWithValidationActionResult(() => _groupVisitAppointmentRepository.CreateAppointment(groupVisitAppointment));
        }

        /// <summary>
        /// Modifies an existing appointment
        /// </summary>
        /// <param name="id">The id of the appointment to modify</param>
        /// <param name="groupVisitAppointment">The values to modify on the appointment</param>
        /// <returns>The updated appointment</returns>
        /// <response code="200">The appointment has been successfully updated and the updated appointment is returned</response>
        /// <response code="403">A validation error occurred while updating the appointment. A detailed message is provided.</response>
        /// <response code="500">A system error occurred while updating the appointment. A detailed message is provided.</response>
        [Route("api/v1/appointments/group-visit/{id:guid}")]
        [HttpPut]
        [PrmAuthorize(Permissions = new[] { Permission.CreateAppointment })]
        public IHttpActionResult PutAppointment(Guid id, GroupVisitAppointmentDto groupVisitAppointment)
        {
            return HandleWithValidationActionResult(() => _groupVisitAppointmentRepository.UpdateAppointment(groupVisitAppointment));
        }
    }
}
