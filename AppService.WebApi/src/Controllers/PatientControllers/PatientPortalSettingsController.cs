/*
 * Serves three patient portal settings reads over GET: per-user settings, dashboard settings and
 * per-user message settings. Each is read from one settings repository and returned with Ok. Only
 * the message-settings action checks the caller through the responsible-party validation service
 * first, and answers 403 Forbidden when that check fails. The other two go straight to the
 * repository. The two actions that carry TokenType attributes list Pin tokens among those allowed,
 * while the message-settings action has no such attribute.
 */
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Services.Security;
using System;
using System.Linq;
using System.Net;
using System.Web.Http;
using AppService.WebApi.CustomAttributes;

namespace AppService.WebApi.Controllers.PatientControllers
{
    public class PatientPortalSettingsController : PatientPortalControllerBase
    {
        private readonly IPatientPortalSettingRepository _patientPortalSettingRepository;
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;

        public PatientPortalSettingsController(
            IPatientPortalSettingRepository patientPortalSettingRepository,
            IResponsiblePartyValidationService responsiblePartyValidationService)
        {
            _patientPortalSettingRepository = patientPortalSettingRepository;
            _responsiblePartyValidationService = responsiblePartyValidationService;
        }

        [Route("api/patient/v1/settings/usersettings/{userId:guid}"), HttpGet]
        [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.Pin | AppService.Core.Models.Security.TokenType.All)]
        public IHttpActionResult GetPatientPortalUserSettings(Guid userId)
        {
            var userSettings = _patientPortalSettingRepository.GetPatientPortalUserSettings(userId);
            return Ok(userSettings);
        }

        [Route("api/patient/v1/settings/dashboardsettings/"), HttpGet]
        [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.Pin | AppService.Core.Models.Security.TokenType.All)]
        public IHttpActionResult GetPatientPortalDashboardSettings()
        {
            return Ok(_patientPortalSettingRepository.GetPatientPortalDashboardSettings());
        }

        [Route("api/patient/v1/settings/{userId:guid}/message-settings"), HttpGet]
        public IHttpActionResult GetPatientPortalMessageSettings(Guid userId)
        {
            // The check runs before the repository call, so a caller refused for this userId gets
            // 403 and no settings are read.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var userSettings = _patientPortalSettingRepository.GetPatientPortalMessageSettings(userId);
            return Ok(userSettings);
        }
    }
}
