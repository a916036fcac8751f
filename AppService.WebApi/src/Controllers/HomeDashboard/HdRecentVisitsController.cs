/*
 * Returns a patient's recent visits and whether a user is a provider, using one repository. The
 * patient-scoped route sits under the AuthorizeAccessiblePatient prefix.
 */
using System;
using System.Web.Http;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/hd")]
    [AuthorizeAccessiblePatient]
    public class HdRecentVisitsController : PrmControllerBase
    {
        private IRecentVisitsRepository _recentVisitsRepository;

        public HdRecentVisitsController(IRecentVisitsRepository recentVisitsRepository)
        {
            _recentVisitsRepository = recentVisitsRepository;
        }

        [HttpGet]
        [Route("recent-visits")]
        public IHttpActionResult GetRecentVisits(Guid patientId)
        {
            // Result blocks until the repository task completes, so this action runs
            // synchronously. The second id is Guid.Empty.
            return Ok(_recentVisitsRepository.GetContent(patientId,Guid.Empty).Result);
        }

        [HttpGet]
        [Route("~/api/v1/patients/is-provider/hd/{userId:Guid}")]
        public IHttpActionResult GetIsProvider(Guid userId)
        {
            return Ok(_recentVisitsRepository.GetIsProvider(userId).Result);
        }
    }
}
