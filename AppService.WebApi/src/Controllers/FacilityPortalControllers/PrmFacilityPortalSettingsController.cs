/*
 * Reads and writes the facility portal configuration through the settings repository. It derives
 * directly from DralanoControllerBase and declares its own token type, so it accepts a different
 * token than the facility portal controllers and sits under a separate route prefix. Both actions
 * share the empty route and differ only in their HTTP verb.
 */
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.Security;
using AppService.Core.Repositories.FacilityPortal;
using AppService.WebApi.CustomAttributes;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    /// <summary>
    /// Controller for PRM FP Settings
    /// </summary>
    [TokenType(AllowedTokens = TokenType.FacilityPortalSettingsToken)]
    [RoutePrefix("api/v1/settings/facility-portal")]
    public class PrmFacilityPortalSettingsController : DralanoControllerBase
    {
        private readonly IFacilityPortalSettingsRepository _facilityPortalSettingsRepository;

        /// <summary>
        /// The repository is injected once and is the only collaborator for both actions.
        /// </summary>
        public PrmFacilityPortalSettingsController(IFacilityPortalSettingsRepository facilityPortalSettingsRepository)
        {
            _facilityPortalSettingsRepository = facilityPortalSettingsRepository;
        }

        /// <summary>
        /// Gets the Facility Portal Configuration
        /// </summary>
        /// <returns></returns>
        [Route("")]
        [FacilityPortalAuthorize]
        [HttpGet]
        public IHttpActionResult GetFacilityPortalConfiguration()
        {
            // The GET takes no input, so whichever configuration the repository resolves is
            // returned through the validation-aware helper.
            return HandleWithValidationActionResult(() => _facilityPortalSettingsRepository.GetFacilityPortalConfiguration());
        }

        /// <summary>
        /// Posts the Facility Portal Configuration for the given customer
        /// </summary>
        /// <param name="facilityPortalConfigurationDto"></param>
        /// <returns></returns>
        [Route("")]
        [FacilityPortalAuthorize]
        [HttpPost]
        public IHttpActionResult PostFacilityPortalConfiguration([FromBody] FacilityPortalConfigurationsDto facilityPortalConfigurationDto)
        {
            // The posted DTO reaches the repository unchanged, and the helper turns the
            // repository's outcome into the response.
            return HandleWithValidationActionResult(() => _facilityPortalSettingsRepository.PostFacilityPortalConfiguration(facilityPortalConfigurationDto));
        }
    }
}
