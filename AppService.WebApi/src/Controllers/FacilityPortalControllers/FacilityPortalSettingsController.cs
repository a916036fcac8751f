/*
 * Returns the facility-portal configuration through one GET endpoint. The repository call is
 * wrapped by the base class's HandleWithValidationActionResult, which turns the repository's
 * result into the HTTP response.
 */
using System.Web.Http;
using AppService.Core.Repositories.FacilityPortal;
using AppService.Core.Security;
using AppService.WebApi.CustomAttributes;
using FrameworkBO.Server.Interfaces.Versions;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    [RoutePrefix("api/facility/v1")]
    public class FacilityPortalSettingsController : FacilityPortalControllerBase
    {
        private readonly IFacilityPortalSettingsRepository _facilityPortalSettingsRepository;

        public FacilityPortalSettingsController(IFacilityPortalSettingsRepository facilityPortalSettingsRepository)
        {
            _facilityPortalSettingsRepository = facilityPortalSettingsRepository;
        }

        [Route("settings")]
        [HttpGet]
        [FacilityPortalAuthorize]
        public IHttpActionResult GetFacilityPortalSettings()
        {
            return HandleWithValidationActionResult(() =>
            {
                return _facilityPortalSettingsRepository.GetFacilityPortalConfiguration();
            });
        }
    }
}
