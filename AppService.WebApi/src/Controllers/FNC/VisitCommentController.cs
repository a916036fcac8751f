using AppService.Core.Models.Visits;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System;
using System.Web.Http;
using System.Web.Http.Description;

namespace AppService.WebApi.Controllers.FNC
{
    /// <summary>
    /// update the visitcoment based on the fnc name
    /// </summary>
    /// <seealso cref="PrmControllerBase" />
    public class VisitCommentController : PrmControllerBase
    {
        private readonly IVisitCommentRepository _visitCommentRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="VisitCommentController"/> class.
        /// </summary>
        /// <param name="visitCommentRepository">The visit comment repository.</param>
        public VisitCommentController(IVisitCommentRepository visitCommentRepository)
        {
            _visitCommentRepository = visitCommentRepository;
        }
        /// <summary>
        /// Gets the visit note comment.
        /// </summary>
        /// <param name="visitId">The visit identifier.</param>
        /// <param name="visitComment">The visit comment.</param>
        /// <returns>if Comment is Null Default Fnc visit comment is return </returns>
        [Route("api/v1/visitcomment/{visitId}")]
        [HttpGet]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.LogInEmr })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult GetVisitNoteComment(Guid visitId, [FromUri] string visitComment)
        {
            return HandleWithValidationActionResult(() => _visitCommentRepository.GetVisitNoteComment(visitId, visitComment));
        }
        /// <summary>
        /// Updates the visit comment.
        /// </summary>
        /// <param name="visitCommentTypeDto">The visit comment type dto.</param>
        /// <returns>update the visit comment based on fnc name</returns>
        [Route("api/v1/visitcomment/update")]
        [HttpPost]
        [PrmAuthorize(Permissions = new[] { AppService.Core.Security.Permission.LogInEmr })]
        [ApiExplorerSettings(IgnoreApi = true)]
        public IHttpActionResult UpdateVisitComment(VisitCommentTypeDto visitCommentTypeDto)
        {
            return HandleWithValidationActionResult<CommandResult>(() => _visitCommentRepository.UpdateVisitComment(visitCommentTypeDto));
        }
    }
}
