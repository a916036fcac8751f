/*
 * Exposes homepage UI configuration reads, saves, user switches and name checks over HTTP; each
 * action hands its repository call as a lambda to the base-class helper, which runs it and builds
 * the response.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Configuration;
using cyviRix.FrameworkBO.Interfaces.Configuration;

namespace AppService.WebApi.Controllers.Configuration
{
    [RoutePrefix("api/v1/homepage-ui/configuration")]
    public class HomepageUIConfigurationController : PrmControllerBase
    {
        /// <summary>
        /// The injected repository does all the data work; the controller keeps no other state.
        /// </summary>
        private readonly IHomepageUIConfigurationRepository _homepageUiConfigurationRepository;

        public HomepageUIConfigurationController(IHomepageUIConfigurationRepository homepageUiConfigurationRepository)
        {
            _homepageUiConfigurationRepository = homepageUiConfigurationRepository;
        }

        /// <summary>
        /// The Guid constraint means a segment that does not parse as a GUID fails route matching
        /// and never reaches this action.
        /// </summary>
        [Route("get/{groupUiConfigId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetConfig(Guid groupUiConfigId)
        {
            return HandleWithValidationActionResult(()=>_homepageUiConfigurationRepository.Get(groupUiConfigId));
        }

        /// <summary>
        /// The configuration DTO is bound from the request body, not the URL.
        /// </summary>
        [Route("save")]
        [HttpPost]
        public IHttpActionResult SaveConfig([FromBody]HomepageUIConfigurationDto hpUiConfigDto)
        {
            return HandleWithValidationActionResult(()=>_homepageUiConfigurationRepository.Save(hpUiConfigDto));
        }

        /// <summary>
        /// The id comes only from the route, under the same Guid constraint; no request body is
        /// read.
        /// </summary>
        [Route("changeUserConfig/{groupUiConfigId:Guid}")]
        [HttpPost]
        public IHttpActionResult UpdateUserConfig(Guid groupUiConfigId)
        {
            return HandleWithValidationActionResult(()=>_homepageUiConfigurationRepository.UpdateUserConfig(groupUiConfigId));
        }

        /// <summary>
        /// The name is bound from the query string, for example ?configName=Main.
        /// </summary>
        [Route("isValidName")]
        [HttpGet]
        public IHttpActionResult IsValidName([FromUri]string configName)
        {
            return HandleWithValidationActionResult(()=>_homepageUiConfigurationRepository.IsValidName(configName));
        }
    }
}
