/*
 * Exposes the read-only list of appointment statuses over HTTP. A single GET passes the call to
 * the injected status repository and lets the base controller's HandleWithValidationActionResult
 * shape the response.
 */
using System.Web.Http;
using AppService.Core.Repositories;
using AppService.WebApi.Models;
using AppService.Core.Models.Appointments.SubTypes;

namespace AppService.WebApi.Controllers.Appointments
{
    /// <summary>
    ///     Endpoint for Appointment Statuses.
    /// </summary>
    [RoutePrefix("api/v1/appointment-statuses")]
    public class AppointmentStatusController : PrmControllerBase
    {
        private IAppointmentStatusRepository _appointmentStatusRepository;

        public AppointmentStatusController(IAppointmentStatusRepository appointmentStatusRepository)
        {
            _appointmentStatusRepository = appointmentStatusRepository;
        }

        /// <summary>
        ///     Return all the Appointment Statuses.
        /// </summary>
        [HttpGet]
        [Route("")]
        public IHttpActionResult GetAll()
        {
            // Route("") combined with the class prefix gives the full path
            // api/v1/appointment-statuses, and no filter or paging is applied here.
            return HandleWithValidationActionResult(() => _appointmentStatusRepository.GetAll());
        }
    }
}
