/*
 * Handles anonymous login over a POST. It first checks that a body exists with a client id, user
 * name and password. It then passes those along with the device id, user id, User-Agent header and
 * client features to the login service. The outcome maps to 200, 401 or 400, each with a
 * UserLoginInfoDto body. The whole handler runs inside a lock, so requests that share that lock
 * object are handled one at a time.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models;
using AppService.Core.Models.Security;
using AppService.Core.Services.Security;
using FrameworkBO.Server.Interfaces.Versions;
using cyviRix.Framework.Interfaces;

namespace AppService.WebApi.Controllers
{
    [ApiExplorerSettings(IgnoreApi = false)]
    public class LoginController : DralanoControllerBase
    {
        private readonly ILoginService _loginService;
        private readonly IVersionService _versionService;
        private readonly IServiceConfigurationRepository _serviceConfigurationRepository;

        public LoginController(ILoginService loginService, IVersionService versionService, IServiceConfigurationRepository serviceConfigurationRepository)
        {
            _loginService = loginService;
            _versionService = versionService;
            _serviceConfigurationRepository = serviceConfigurationRepository;
        }

        [Route("api/v1/login")]
        [HttpPost]
        [AllowAnonymous]
        [ResponseType(typeof(UserLoginInfoDto))]
        public HttpResponseMessage Login(LoginDto loginDto)
        {
            // Validation, the login call and response creation all happen while the lock is held,
            // so a slow login service call delays every other login waiting on the same object.
            lock (LockConstants.LoginLock)
            {
                // The null check comes first so the property reads after it never dereference a
                // missing body. Whitespace-only values count as missing. DeviceId and UserId are
                // not required.
                if (loginDto == null
                    || string.IsNullOrWhiteSpace(loginDto.ClientId)
                    || string.IsNullOrWhiteSpace(loginDto.UserName)
                    || string.IsNullOrWhiteSpace(loginDto.Password))
                {
                    // A 400 body carries no login result. The version fields come straight from
                    // the version service, along with the missing-credentials error code.
                    return Request.CreateResponse(HttpStatusCode.BadRequest,
                        new UserLoginInfoDto
                        {
                            ErrorCode = PrmErrorCodes.MissingCredentials,
                            ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),
                            MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                            SupportedApiVersions = _versionService.GetApiVersions(),
                            SupportedFeatures = _versionService.GetFeatures()
                        });
                }

                var userAgent = Request.Headers.UserAgent.ToString();
                var loginResult = _loginService.Login(loginDto.ClientId, loginDto.UserName, loginDto.Password, loginDto.DeviceId, loginDto.UserId, typeof(DralanoWebApiService), userAgent, loginDto.ClientFeatures);

                // Success and failure build the same DTO from the login result and differ only in
                // status code: 401 on failure, 200 on success.
                if (!loginResult.IsLoginSuccess)
                {
                    return Request.CreateResponse(HttpStatusCode.Unauthorized, new UserLoginInfoDto(loginResult));
                }

                return Request.CreateResponse(HttpStatusCode.OK, new UserLoginInfoDto(loginResult));
            }
        }
    }
}
