/*
 * Lets a facility-portal user change their password. The body DTO goes to the security repository;
 * success returns an empty 200, and failure returns 400 with the first validation message as the
 * body.
 */
using System.Net;
using System.Web.Http;
using AppService.Core.Models.Security;
using AppService.Core.Security;
using AppService.Core.Services.Security;
using FrameworkBO.Server.Interfaces.Versions;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    public class FacilityPortalSecurityController : FacilityPortalControllerBase
    {
        private readonly IFacilityPortalSecurityRepository _facilityPortalSecurityRepository;

        public FacilityPortalSecurityController(IFacilityPortalSecurityRepository facilityPortalSecurityRepository)
        {
            _facilityPortalSecurityRepository = facilityPortalSecurityRepository;
        }

        /// <summary>
        /// The userId route segment must be a GUID but is not bound to a parameter; the repository
        /// works from the body DTO alone.
        /// </summary>
        [Route("api/facility/v1/security/{userId:guid}/changepassword")]
        [HttpPost]
        public IHttpActionResult ChangePassword(ChangeFacilityPortalPasswordDto changeFacilityPortalPasswordDto)
        {
            var result = _facilityPortalSecurityRepository.ChangeFacilityPortalPassword(changeFacilityPortalPasswordDto);
            if (!result.IsSuccess)
            {
                // Only the first error message is sent back, even when validation produced
                // several.
                return Content(HttpStatusCode.BadRequest, result.ValidationResult.Errors[0].ErrorMessage);
            }

            return Ok();
        }
    }
}
