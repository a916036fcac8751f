using AppService.Core.Models.Visits;
using AppService.Core.Repositories;
using AppService.Core.Repositories.FND;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;
using System.Web.Http.Description;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/patients/{patientId:Guid}/visit/{visitId:Guid}/fnd/visitactionitem")]
    [AuthorizeAccessiblePatient]
    public class VisitActionItemController : PrmControllerBase
    {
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
            return HandleWithValidationActionResult<VisitActionItemDto>(
                () => _visitRepository.UpdateVisitActionItem(visitActionItemDto)
                );
        }
    }
}
