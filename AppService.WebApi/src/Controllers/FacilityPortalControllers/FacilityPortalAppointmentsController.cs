/*
 * Serves one POST endpoint that passes a facility portal patient appointment search to the
 * appointment repository. The token type allowed to call it comes from the base class, and the
 * search DTO reaches the repository exactly as it was received.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Repositories;
using AppService.WebApi.CustomAttributes;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    /// <summary>
    /// Controller for Facility Portal Appointments
    /// </summary>
    [RoutePrefix("api/facility/v1")]
    public class FacilityPortalAppointmentsController : FacilityPortalControllerBase
    {
        private readonly IAppointmentRepository _appointmentRepository;

        public FacilityPortalAppointmentsController(IAppointmentRepository appointmentRepository)
        {
            _appointmentRepository = appointmentRepository;
        }

        /// <summary>
        /// Gets Patient Appointments for the FacilityPortal
        /// </summary>
        /// <param name="searchDto"></param>
        /// <returns></returns>
        [Route("appointments-patient")]
        [HttpPost]
        public IHttpActionResult GetPatientAppointments(FacilityPortalPatientAppointmentSearchDto searchDto)
        {
            // The lambda defers the repository call so the inherited helper controls when it runs
            // and how its return value becomes the HTTP response.
            return HandleWithValidationActionResult(() => _appointmentRepository.GetAppointmentsForPatient(searchDto));
        }
    }
}
