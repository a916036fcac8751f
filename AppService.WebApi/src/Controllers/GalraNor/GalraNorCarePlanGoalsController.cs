/*
 * Reads and adds care plan goals on one route, GET to read and POST to add, both behind
 * PrmAuthorize with Read permission. Each action validates in the same order: model-state errors
 * first, then a null query DTO, each giving 400 with a body from GalraNorErrorResponseUtil. Only
 * then is the repository called. A failed result becomes 500 carrying its validation messages, and
 * success returns the result object with 200.
 */
using AppService.Core.Models.GalraNor;
using AppService.Core.Security;
using AppService.Core.Services.Patients;
using AppService.Core.Repositories.GalraNor;
using AppService.Frameworks.Validation;
using AppService.WebApi.Controllers.GalraNor.Utils;
using AppService.WebApi.CustomAttributes;
using System.Linq;
using System.Net;
using System.Web.Http;

namespace AppService.WebApi.Controllers.GalraNor
{
    public class GalraNorCarePlanGoalsController : PrmControllerBase
    {
        private IGalraNorCarePlanGoalsRepository _galraNorCarePlanGoalsRepository;

        public GalraNorCarePlanGoalsController(
            IGalraNorCarePlanGoalsRepository galraNorCarePlanGoalsRepository)
        {
            _galraNorCarePlanGoalsRepository = galraNorCarePlanGoalsRepository;
        }

        [HttpGet]
        [Route("api/v1/careplangoals")]
        [PrmAuthorize(Permissions = new Permission[] { Permission.Read })]
        public IHttpActionResult GetCarePlanGoals([FromUri] GalraNorCarePlansGoalsUriDto galraNorCarePlansGoals)
        {
            // A valid model state does not guarantee a bound query DTO, hence the separate null
            // check below.
            if (!ModelState.IsValid)
            {
                var errorResponse = GalraNorErrorResponseUtil.CreateFromModelState(ModelState);
                return Content(HttpStatusCode.BadRequest, errorResponse);
            }
            
            if (galraNorCarePlansGoals == null)
            {
                // The error is built from an empty instance of the DTO type rather than from any
                // request data.
                var errorResponse = GalraNorErrorResponseUtil.CreateFromNullParameters(new GalraNorCarePlansGoalsUriDto());
                return Content(HttpStatusCode.BadRequest, errorResponse);
            }

            var result = _galraNorCarePlanGoalsRepository.GetCarePlanGoals(galraNorCarePlansGoals);

            // Repository failures are reported as 500, not 400, with each validation message
            // copied into the error list.
            if (result.IsFailure)
            {
                var errorResponse = GalraNorErrorResponseUtil.CreateFromList(result.ValidationResult.Errors.Select(e => e.ErrorMessage).ToArray());
                return Content(HttpStatusCode.InternalServerError, errorResponse);
            }

            // The result object itself is returned, not an unwrapped value.
            return Ok(result);
        }

        [HttpPost]
        [Route("api/v1/careplangoals")]
        [PrmAuthorize(Permissions = new Permission[] { Permission.Read })]
        public IHttpActionResult AddCarePlanGoals(
            [FromUri] GalraNorCarePlansGoalsUriDto galraNorCarePlansGoalsUriDto, 
            [FromBody] GalraNorCarePlanGoalsPostDto galraNorCarePlanGoalsPostDto)
        {
            if (!ModelState.IsValid)
            {
                var errorResponse = GalraNorErrorResponseUtil.CreateFromModelState(ModelState);
                return Content(HttpStatusCode.BadRequest, errorResponse);
            }
            
            // Only the query DTO is null-checked; the body DTO reaches the repository even when
            // the request has no body.
            if (galraNorCarePlansGoalsUriDto == null)
            {
                var errorResponse = GalraNorErrorResponseUtil.CreateFromNullParameters(new GalraNorCarePlansGoalsUriDto());
                return Content(HttpStatusCode.BadRequest, errorResponse);
            }

            var result = _galraNorCarePlanGoalsRepository.AddCarePlanGoals(galraNorCarePlansGoalsUriDto, galraNorCarePlanGoalsPostDto);
            
            if (result.IsFailure)
            {
                // A failure with no messages would give an empty error list, so it becomes a
                // generic 500 with a fixed message instead.
                if (result.ValidationResult.Errors.Count == 0)
                {
                    return InternalServerError(new System.Exception("An unknown error occurred."));
                }
                var errorResponse = GalraNorErrorResponseUtil.CreateFromList(result.ValidationResult.Errors.Select(e => e.ErrorMessage).ToArray());
                return Content(HttpStatusCode.InternalServerError, errorResponse);
            }

            return Ok(result);
        }
    }
}
