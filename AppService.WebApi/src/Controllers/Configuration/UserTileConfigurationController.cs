/*
 * Saves tile configuration as raw JSON for a tile configuration id taken from the route, and
 * resets tile configuration overrides. Because the body is a JObject, this layer checks no fixed
 * schema; whatever JSON object arrives is passed on unchanged.
 */
using System;
using System.Web.Http;
using cyviRix.FrameworkBO.Interfaces.Configuration;
using Newtonsoft.Json.Linq;

namespace AppService.WebApi.Controllers.Configuration
{
    [RoutePrefix("api/v1/configuration/user/tile")]
    public class UserTileConfigurationController : PrmControllerBase
    {
        private readonly IUserTileConfigurationRepository _userTileConfigurationRepository;
        public UserTileConfigurationController(IUserTileConfigurationRepository userTileConfigurationRepository)
        {
            _userTileConfigurationRepository = userTileConfigurationRepository;
        }

        [Route("{tileConfigurationUid:Guid}/save")]
        [HttpPost]
        public IHttpActionResult Save(Guid tileConfigurationUid, [FromBody] JObject uiConfig)
        {
            // The repository takes the JSON first and the id second, which reverses the order of
            // this action's parameters.
            return HandleWithValidationActionResult(()=>_userTileConfigurationRepository.Save(uiConfig, tileConfigurationUid));
        }

        /// <summary>
        /// Takes no input; the repository decides whose overrides it resets.
        /// </summary>
        [Route("reset-user-settings")]
        [HttpPost]
        public IHttpActionResult ResetUserSettings()
        {
            return HandleWithValidationActionResult(()=>_userTileConfigurationRepository.ResetUserTileConfigurationOverrides());
        }
    }
}
