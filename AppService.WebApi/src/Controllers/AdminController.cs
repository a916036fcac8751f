/*
 * Exposes admin-only endpoints that revoke issued auth tokens and set or remove the patient portal
 * background image, and each action requires the Utility_Admin permission. Both background actions
 * read the service configuration before calling the CSS service, and when a registered client is
 * configured, its client id replaces whatever the caller sent. The background work runs as a
 * delegate passed to HandleWithValidationActionResult from the controller base.
 */
using System.Web.Http;
using AppService.WebApi.Core.Interfaces;
using System;
using System.Net.Http;
using log4net;
using AppService.Core.Repositories.PatientPortal;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Security;
using AppService.Core.Models.PatientPortal;
using cyviRix.Framework.Interfaces;

namespace AppService.WebApi.Controllers
{
    public class AdminController : PrmControllerBase
    {
        private readonly IJsonWebTokenHandler _jsonWebTokenHandler;
        private readonly IPatientPortalCssService _patientPortalCssService;
        private readonly IServiceConfigurationRepository _serviceConfigurationRepository;

        public AdminController(IJsonWebTokenHandler jsonWebTokenHandler,
                               IPatientPortalCssService patientPortalCssService,
                               IServiceConfigurationRepository serviceConfigurationRepository)
        {
            _jsonWebTokenHandler = jsonWebTokenHandler;
            _patientPortalCssService = patientPortalCssService;
            _serviceConfigurationRepository = serviceConfigurationRepository;
        }

        [HttpDelete]
        [Route("api/authtokens")]
        [Route("api/v1/authtokens")]
        [PrmAuthorize(Permissions = new[] { Permission.Utility_Admin })]
        public string ClearAuthTokens()
        {
            // Revocation goes through the shared token handler, and the action then answers with a
            // fixed confirmation string rather than a count or status object.
            _jsonWebTokenHandler.RevokeTokens();
            return "Auth tokens cleared";
        }

        #region CSS For Patient Portal API's       

        [HttpPut]
        [Route("api/v1/portal-background")]
        [PrmAuthorize(Permissions = new[] { Permission.Utility_Admin })]
        public IHttpActionResult UpdatePortalBackgroundImage(BackgroundUpdateRequestDto requestDto)
        {
            return HandleWithValidationActionResult(() => {
                var configuration = _serviceConfigurationRepository.Configuration;
                // Without a registered client, the ClientId the caller put in the body is left as
                // is. With one, it is overwritten, so a body naming client A still updates
                // registered client B.
                if (configuration.RegisteredClient != null)
                {
                    requestDto.ClientId = configuration.RegisteredClient.ClientId;
                }
                return _patientPortalCssService.UpdatePortalBackground(requestDto);
            });
        }

        [HttpDelete]
        [Route("api/v1/portal-background/{clientId}")]
        [PrmAuthorize(Permissions = new[] { Permission.Utility_Admin })]
        public IHttpActionResult UpdatePortalBackgroundImage(String clientId)
        {
            return HandleWithValidationActionResult(() => {
                var configuration = _serviceConfigurationRepository.Configuration;
                if (configuration.RegisteredClient != null)
                {
                    // The same override applies here: the route's clientId only counts when no
                    // registered client is configured. For example, DELETE portal-background/A
                    // removes B's background when B is registered.
                    clientId = configuration.RegisteredClient.ClientId;
                }
                return _patientPortalCssService.DeletePortalBackground(clientId);
            });
        }
        #endregion
    }
}
