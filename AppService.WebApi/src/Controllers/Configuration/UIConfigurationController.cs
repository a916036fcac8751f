/*
 * Forwards UI configuration operations to the repository. Reads cover a single config by id, all
 * configs for a data type, and the general and homepage user lists. Writes cover updating a user
 * list, save-as and save. No logic lives here; every action delegates inside
 * HandleWithValidationActionResult.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Configuration;
using cyviRix.FrameworkBO.Interfaces.Configuration;

namespace AppService.WebApi.Controllers.Configuration
{
    [RoutePrefix("api/v1/configuration")]
    public class UIConfigurationController : PrmControllerBase
    {
        private IUIConfigurationRepository _uiConfigurationRepository;
        public UIConfigurationController(IUIConfigurationRepository uiConfigurationRepository)
        {
            _uiConfigurationRepository = uiConfigurationRepository;
        }

        /// <summary>
        /// The Guid constraint makes a non-GUID segment fail route matching, so it never reaches
        /// this action.
        /// </summary>
        [Route("get/{configId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetConfig(Guid configId)
        {
            return HandleWithValidationActionResult(()=>_uiConfigurationRepository.GetConfig(configId));
        }

        /// <summary>
        /// This route has no Guid constraint, so a malformed segment still matches and fails later,
        /// during parameter binding.
        /// </summary>
        [Route("getAll/{dataTypeId}")]
        [HttpGet]
        public IHttpActionResult GetAllConfigs(Guid dataTypeId)
        {
            return HandleWithValidationActionResult(()=> _uiConfigurationRepository.GetAllConfigs(dataTypeId));
        }

        [Route("getUserList")]
        [HttpGet]
        public IHttpActionResult GetUserList()
        {
            return HandleWithValidationActionResult(()=> _uiConfigurationRepository.GetUserList());
        }

        [Route("getHomepageUserList")]
        [HttpGet]
        public IHttpActionResult GetHomepageUserList()
        {
            return HandleWithValidationActionResult(()=> _uiConfigurationRepository.GetHomepageUserList());
        }

        /// <summary>
        /// Shares the name SaveAs with the action below but has its own route and DTO type, and it
        /// calls UpdateUserList, not the repository's SaveAs.
        /// </summary>
        [Route("updateUserList")]
        [HttpPost]
        public IHttpActionResult SaveAs([FromBody]RelPersonUIConfigurationUpdateDto updateDto)
        {
            return HandleWithValidationActionResult(()=>_uiConfigurationRepository.UpdateUserList(updateDto));
        }

        /// <summary>
        /// Save-as and save take the same DTO type. Only the repository method they call tells them
        /// apart.
        /// </summary>
        [Route("save-as")]
        [HttpPost]
        public IHttpActionResult SaveAs([FromBody]UIConfigurationDto uiConfig)
        {
            return HandleWithValidationActionResult(()=>_uiConfigurationRepository.SaveAs(uiConfig));
        }

        [Route("save")]
        [HttpPost]
        public IHttpActionResult Save([FromBody]UIConfigurationDto uiConfig)
        {
            return HandleWithValidationActionResult(()=>_uiConfigurationRepository.Save(uiConfig));
        }
    }
}
