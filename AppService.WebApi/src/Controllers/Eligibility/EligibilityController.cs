/*
 * Exposes one POST endpoint that takes an eligibility request body. A missing body gets a 500 with
 * a plain-text message. Any other body has its repository call handed to the base class's
 * HandleWithValidationActionResult, typed to GetEligibilityResponseDTO.
 */
using AppService.Core.Models;
using AppService.Core.Models.Eligibility;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Eligibility;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace AppService.WebApi.Controllers.Eligibility
{
     public class EligibilityController : PrmControllerBase
    {
        private readonly IEligibilityRepository _eligibilityRepository;

        public EligibilityController(IEligibilityRepository eligibilityRepository)
        {
            _eligibilityRepository = eligibilityRepository;
        }

        [Route("api/v1/eligibility/")]
        [HttpPost]
        [PrmAuthorize(Permissions = new AppService.Core.Security.Permission[] { AppService.Core.Security.Permission.EligibilityTaskCreate })]
        public IHttpActionResult GetEligibility([FromBody] GetEligibilityDTO getEligibilityDTO)
        {
            // An absent body binds as null and is answered here, so the repository never receives
            // a null DTO.
            if (getEligibilityDTO == null)
            {
                return Content(HttpStatusCode.InternalServerError, "Request Body is empty");
            }

            return HandleWithValidationActionResult<GetEligibilityResponseDTO>(() => _eligibilityRepository.GetEligibility(getEligibilityDTO));
        }
    }
}
