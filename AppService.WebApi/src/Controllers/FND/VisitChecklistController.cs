/*
 * Reads and updates the checklist of one visit through IVisitChecklistRepository, taking the visit
 * id from the route prefix. The controller has no AuthorizeAccessiblePatient attribute, and its
 * routes carry no patient id.
 */
using AppService.Core.Models.FND.VisitChecklist;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/visitchecklist/visit/{visitId:Guid}")]
    public class VisitChecklistController : PrmControllerBase
    {
        private readonly IVisitChecklistRepository _visitChecklistRepository;
        public VisitChecklistController(IVisitChecklistRepository visitChecklistRepository)
        {
            _visitChecklistRepository = visitChecklistRepository;
        }

        [Route("content")]
        [HttpGet]
        public IHttpActionResult GetVisitChecklist(Guid visitId)
        {
            return HandleWithValidationActionResult(() => _visitChecklistRepository.GetVisitChecklistData(visitId));
        }

        [Route("update")]
        [HttpPut]
        public IHttpActionResult UpdateVisitChecklist(Guid visitId, [FromBody]VisitChecklistDataDto updateDto)
        {
            // The update takes its target from the route's visitId, whatever visit the body names.
            if (updateDto != null)
            {
                updateDto.VisitId = visitId;
            }

            // A null body skips the overwrite above and reaches UpdateVisitChecklistData as null.
            // The assignment runs before, and outside, HandleWithValidationActionResult.
            return HandleWithValidationActionResult(() => _visitChecklistRepository.UpdateVisitChecklistData(updateDto));
        }
    }
}
