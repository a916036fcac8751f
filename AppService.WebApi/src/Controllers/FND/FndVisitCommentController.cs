/*
 * Reads and updates the comment content of one tile on one visit, keyed by the visit Guid and the
 * tile id segment in the route. Both actions go through the visit comment repository and are typed
 * as FndVisitCommentDto.
 */
using AppService.Core.Models.FND.VisitComment;
using cyviRix.FrameworkBO.Interfaces.FND;
using System;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/fnd/visitcomment/visit/{visitId:Guid}")]
    public class FndVisitCommentController : PrmControllerBase
    {
        private IFndVisitCommentRepository _fndVisitCommentRepository;

        public FndVisitCommentController(IFndVisitCommentRepository fndVisitCommentRepository)
        {
            _fndVisitCommentRepository = fndVisitCommentRepository;
        }

        /// <summary>
        /// The route token is {tileid} while the parameter is tileId; Web API matches route values
        /// to parameters without regard to case, so they bind. Unlike the visit segment, this
        /// segment has no Guid constraint.
        /// </summary>
        [Route("content/tile/{tileid}")]
        [HttpGet]
        public IHttpActionResult GetContent(Guid visitId, Guid tileId)
        {
            return HandleWithValidationActionResult<FndVisitCommentDto>(
        () => _fndVisitCommentRepository.GetContent(visitId, tileId));
        }

        /// <summary>
        /// Both ids come from the route and the comment content from the body.
        /// </summary>
        [Route("update/tile/{tileid}")]
        [HttpPost]
        public IHttpActionResult UpdateContent(Guid visitId, Guid tileId, [FromBody] FndVisitCommentDto visitCommentDto)
        {
            return HandleWithValidationActionResult<FndVisitCommentDto>(
                () => _fndVisitCommentRepository.UpdateContent(visitId, tileId, visitCommentDto));
        }

    }
}
