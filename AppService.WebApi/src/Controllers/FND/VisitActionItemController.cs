/*
 * Reads and saves a visit's action items behind an ownership check. Each action first looks up the
 * route's visit under the route's patient and returns 403 if none is found, and only then calls
 * the repository. The POST also overwrites the body's VisitId with the route value before saving.
 */
using AppService.Core.Models.Visits;
using AppService.Core.Repositories;
using AppService.Core.Repositories.FND;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using System;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd/visitactionitem")]
    [AuthorizeAccessiblePatient]
    public class VisitActionItemController : PrmControllerBase
    {
        /// <summary>
        /// One repository serves the ownership lookup as well as the action item read and update.
        /// </summary>
        private readonly IVisitRepository _visitRepository;

        public VisitActionItemController(IVisitRepository visitRepository)
        {
            _visitRepository = visitRepository;
        }

        [Route("content")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { Permission.cnPageVisitActionItems })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisitActionItem(Guid patientId, Guid visitId)
        {
            // The visit must be the route patient's.
            if (_visitRepository.GetVisit(visitId, patientId) == null)
            {
                // Returning here means the action item methods are never called for a visit that
                // the lookup did not find under this patient.
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Only visitId reaches this call, so the check above is the only place patientId is
            // used.
            return HandleWithValidationActionResult<VisitActionItemDto>(
                () => _visitRepository.GetVisitActionItem(visitId)
                );
        }

        [Route("content")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { Permission.cnPageVisitActionItems })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult PostVisitActionItem(Guid patientId, Guid visitId, [FromBody] VisitActionItemDto visitActionItemDto)
        {
            // The update is saved on the route's visit, which must be the route patient's, whatever visit the body names.
            if (_visitRepository.GetVisit(visitId, patientId) == null)
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // A null body skips the assignment and is passed on to UpdateVisitActionItem as null.
            if (visitActionItemDto != null)
            {
                visitActionItemDto.VisitId = visitId;
            }

            return HandleWithValidationActionResult<VisitActionItemDto>(
                () => _visitRepository.UpdateVisitActionItem(visitActionItemDto)
                );
        }
    }
}
