/*
 * Serves the edit history of a UI configuration. A GET reads the current history for a config,
 * optionally limited to the current major version. A POST saves a history DTO, and a DELETE
 * discards the unpublished history for the config id.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.Configuration;
using cyviRix.FrameworkBO.Interfaces.Configuration;
using Newtonsoft.Json.Linq;

namespace AppService.WebApi.Controllers.Configuration
{
    [RoutePrefix("api/v1/configuration-history")]
    public class UIConfigurationHistoryController : PrmControllerBase
    {
        private IUIConfigurationHistoryRepository _uiConfigurationHistoryRepository;
        public UIConfigurationHistoryController(IUIConfigurationHistoryRepository uiConfigurationHistoryRepository)
        {
            _uiConfigurationHistoryRepository = uiConfigurationHistoryRepository;
        }

        /// <summary>
        /// getCurrentMajorVersion comes from the query string, as in ?getCurrentMajorVersion=false.
        /// When it is omitted, the value is true.
        /// </summary>
        [Route("get/{configId:Guid}")]
        [HttpGet]
        public IHttpActionResult GetCurrentUIConfigHistory(Guid configId, [FromUri] bool getCurrentMajorVersion = true)
        {
            return HandleWithValidationActionResult(()=>_uiConfigurationHistoryRepository.GetCurrentUIConfigHistory(configId, getCurrentMajorVersion));
        }

        /// <summary>
        /// The configId in the route is bound but not forwarded. The repository receives only the
        /// body DTO, so any id it uses comes from there.
        /// </summary>
        [Route("save/{configId:Guid}")]
        [HttpPost]
        public IHttpActionResult SaveUIConfigHistory(Guid configId, [FromBody] UIConfigurationHistoryDto uiConfigHistoryDto)
        {
            return HandleWithValidationActionResult(()=>_uiConfigurationHistoryRepository.SaveUIConfigHistory(uiConfigHistoryDto));
        }

        [Route("discard/{configId:Guid}")]
        [HttpDelete]
        public IHttpActionResult DiscardUnpublishedUIConfigHistory(Guid configId)
        {
            return HandleWithValidationActionResult(()=>_uiConfigurationHistoryRepository.DiscardUnpublishedUIConfigHistory(configId));
        }
    }
}
