/*
 * Serves a patient's active problems for the home dashboard. The patient id comes from the route
 * prefix, and the AuthorizeAccessiblePatient attribute gates access.
 */
using System;
using System.Web.Http;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/hd")]
    [AuthorizeAccessiblePatient]
    public class HdActiveProblemsController: PrmControllerBase
    {
        private readonly IActiveProblemRepository _activeProblemRepository;

        public HdActiveProblemsController(IActiveProblemRepository activeProblemRepository)
        {
            _activeProblemRepository = activeProblemRepository;
        }
        
        [HttpGet]
        [Route("active-problems")]
        public IHttpActionResult GetAllergies(Guid patientId)
        {
            // Only the patient id is supplied: the other two Guid arguments are Guid.Empty and the
            // last argument is null.
            return HandleWithValidationActionResult(() => _activeProblemRepository.GetContent(patientId, Guid.Empty, Guid.Empty, null));
        }
    }
}
