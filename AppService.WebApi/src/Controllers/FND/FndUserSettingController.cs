/*
 * Reads and writes user settings addressed by a path and attribute pair, and reads predefined
 * settings by name, all through IFndUserSettingRepository. This controller has no
 * AuthorizeAccessiblePatient attribute and no patient id in its routes.
 */
using AppService.Core.Models.FND.UserSetting;
using AppService.Core.Repositories.FND;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1")]
    public class FndUserSettingController : PrmControllerBase
    {
        private IFndUserSettingRepository _fndUserSettingRepository;

        public FndUserSettingController(IFndUserSettingRepository fndUserSettingRepository)
        {
            _fndUserSettingRepository = fndUserSettingRepository;
        }

        [Route("usersetting")]
        [HttpGet]
        public IHttpActionResult GetUserSetting(string path, string attribute)
        {
            // path and attribute are simple strings, so they bind from the query string and are
            // null when omitted.
            return HandleWithValidationActionResult(() => _fndUserSettingRepository.GetUserSetting(path, attribute));
        }

        [Route("usersetting")]
        [HttpPost]
        public IHttpActionResult SetUserSetting(UserSettingDto userSettingDto)
        {
            // Web API binds this complex type from the body even without [FromBody]. The lambda
            // reads Path, Attribute and Value directly, so a body is required.
            return HandleWithValidationActionResult(() => _fndUserSettingRepository.SetUserSetting(userSettingDto.Path, userSettingDto.Attribute, userSettingDto.Value));
        }

        [Route("usersetting/predefined")]
        [HttpGet]
        public IHttpActionResult GetPredefinedUserSetting(string name, string additionalProperties)
        {
            return HandleWithValidationActionResult(() => _fndUserSettingRepository.GetPredefinedUserSetting(name, additionalProperties));
        }
    }
}
