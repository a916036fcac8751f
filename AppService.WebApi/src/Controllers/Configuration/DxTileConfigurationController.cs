/*
 * Exposes the tile configuration repository over HTTP under the dxtiles prefix. It can fetch the
 * configs for a list of ids, return every config, or save one DTO. Each action only wraps its
 * repository call in HandleWithValidationActionResult from the base controller, and that helper's
 * return value becomes the response.
 */
using System.Web.Http;
using AppService.Core.Models.Configuration;
using cyviRix.FrameworkBO.Interfaces.Configuration;

namespace AppService.WebApi.Controllers.Configuration
{
    [RoutePrefix("api/v1/configuration/dxtiles")]
    public class DxTileConfigurationController : PrmControllerBase
    {
        private IDxTileConfigurationRepository _dxTileConfigurationRepository;
        public DxTileConfigurationController(IDxTileConfigurationRepository dxTileConfigurationRepository)
        {
            _dxTileConfigurationRepository = dxTileConfigurationRepository;
        }

        /// <summary>
        /// The route uses POST rather than GET because the id array is bound from the request body,
        /// for example a JSON array of two GUIDs.
        /// </summary>
        [Route("get")]
        [HttpPost]
        public IHttpActionResult GetConfig([FromBody] System.Guid[] configIds)
        {
            return HandleWithValidationActionResult(()=>_dxTileConfigurationRepository.GetConfigs(configIds));
        }

        [Route("getAll")]
        [HttpGet]
        public IHttpActionResult GetAllConfigs()
        {
            return HandleWithValidationActionResult(()=> _dxTileConfigurationRepository.GetAllConfigs());
        }

        [Route("save")]
        [HttpPost]
        public IHttpActionResult Save([FromBody]DxTileConfigurationDto dxTileConfig)
        {
            return HandleWithValidationActionResult(()=> _dxTileConfigurationRepository.SaveConfig(dxTileConfig));
        }
    }
}
