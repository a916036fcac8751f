/*
 * Returns recent-visits content for a patient and visit, either unfiltered or narrowed by a time
 * span id and a visit count taken from the route. Both actions carry the recent visits page
 * permission on top of the class attribute and are hidden from API Explorer.
 */
using AppService.Core.Repositories.FND;
using System;
using System.Web.Http;
using AppService.Core.Models.FND.RecentVisits;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Security;
using System.Web.Http.Description;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd/recentvisits")]
    [AuthorizeAccessiblePatient]
    public class RecentVisitsController : PrmControllerBase
    {
        private readonly IRecentVisitsRepository _recentVisitsRepository;

        public RecentVisitsController(IRecentVisitsRepository recentVisitsRepository)
        {
            _recentVisitsRepository = recentVisitsRepository;
        }

        /// <summary>
        /// IgnoreApi keeps this action out of the descriptions ApiExplorer generates, such as help
        /// pages.
        /// </summary>
        [Route("content")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.cnPageRecentVisits })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetRecentVisits(Guid patientId, Guid visitId)
        {
            return HandleWithValidationActionResult<RecentVisitsDto>(
                () => _recentVisitsRepository.GetContent(patientId, visitId)
                );
        }

        /// <summary>
        /// Segments that fail the Guid or int constraints do not match this route. The route lists
        /// timeSpan before visitCount, but the repository takes visitCount first, so .../{guid}/3
        /// calls GetContentFiltered(patientId, visitId, 3, guid).
        /// </summary>
        [Route("content-filtered-date-visits/{timeSpan:Guid}/{visitCount:int}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.cnPageRecentVisits })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetRecentVisitsFiltered(Guid patientId, Guid visitId, Guid timeSpan, int visitCount)
        {
            return HandleWithValidationActionResult<RecentVisitsDto>(
                () => _recentVisitsRepository.GetContentFiltered(patientId, visitId, visitCount, timeSpan)
                );
        }
    }
}
