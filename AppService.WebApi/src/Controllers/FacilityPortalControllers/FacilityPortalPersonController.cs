/*
 * Serves person thumbnails to facility-portal users. After an access check on the person id, it
 * asks the thumbnail generator for an image at the optional size. The image is returned with a
 * two-hour cache lifetime; a denied person gives 403 and a missing image gives 204.
 */
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Http;
using AppService.WebApi.Utilities;
using AppService.Core.Services.Security;
using AppService.Core.Services.Thumbnails;
using System;
using System.Net;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    [RoutePrefix("api/facility/v1")]
    public class FacilityPortalPersonController : FacilityPortalControllerBase
    {
        private readonly IThumbnailGenerator _thumbnailGenerator;
        private readonly IFacilityPortalSecurityRepository _facilityPortalSecurityRepository;

        public FacilityPortalPersonController(
            IThumbnailGenerator thumbnailGenerator,
            IFacilityPortalSecurityRepository facilityPortalSecurityRepository)
        {
            _thumbnailGenerator = thumbnailGenerator;
            _facilityPortalSecurityRepository = facilityPortalSecurityRepository;
        }

        [Route("persons/{id}/thumbnail")]
        [HttpGet]
        [FacilityPortalAuthorize]
        public IHttpActionResult GetThumbnailById(Guid id, [FromUri] int? height = null, [FromUri] int? width = null)
        {
            if (!_facilityPortalSecurityRepository.CanFacilityUserAccessPatient(id, true))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            var thumbnailDto = _thumbnailGenerator.GetPersonThumbnail(id, height, width);
            // No image is reported as 204 rather than 404.
            if (thumbnailDto == null)
            {
                return StatusCode(HttpStatusCode.NoContent);
            }

            // ImageUtility builds the image response from the DTO, and WithMaxAgeHours marks it
            // cacheable for two hours.
            return ResponseMessage(ImageUtility.GetHttpResponseFromImage(Request, thumbnailDto)).WithMaxAgeHours(2, false);
        }
    }
}
