/*
 * Handles facility-portal sign-in over anonymous POST endpoints: credential login, identity logout
 * URL creation, username routing, an identity-provider flow (authorization request, then token
 * login) and a two-step registration of an existing patient. Each action rejects null or blank
 * required input with 400 before calling ILoginService. The login actions map the service's
 * IsLoginSuccess to 200 or 401, while routing and registration return the service result with 200
 * whatever it says. Identity, logout and routing calls always pass the Parent user type. The
 * controller keeps no state between steps, so step order rests with the caller and the service.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models;
using AppService.Core.Models.Security;
using AppService.Core.Services.Security;
using AppService.WebApi.CustomAttributes;
using FrameworkBO.Server.Interfaces.Versions;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    /// <summary>
    /// IgnoreApi = false keeps these actions visible to the Web API description explorer.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = false)]
    public class FacilityPortalLoginController : FacilityPortalControllerBase
    {
        private readonly ILoginService _loginService;
        private readonly IVersionService _versionService;

        public FacilityPortalLoginController(
            ILoginService loginService,
             IVersionService versionService)
        {
            _loginService = loginService;
            _versionService = versionService;
        }

        [Route("api/facility/v1/login")]
        [HttpPost]
        [AllowAnonymous]
        [ResponseType(typeof(UserLoginInfoDto))]
        public HttpResponseMessage FacilityLogin(LoginDto loginDto)
        {
            // Login needs client id, user name and password; device id and user id are forwarded
            // unchecked and may be null.
            if (loginDto == null
                || string.IsNullOrWhiteSpace(loginDto.ClientId)
                || string.IsNullOrWhiteSpace(loginDto.UserName)
                || string.IsNullOrWhiteSpace(loginDto.Password))
            {
                // Even the 400 body carries product versions, minimum client version, API versions
                // and features from IVersionService, with the generic UnknownError code rather
                // than a field-specific one.
                return Request.CreateResponse(HttpStatusCode.BadRequest, new UserLoginInfoDto
                {
                    ErrorCode = (int)DralanoLoginResult.UnknownError,
                    ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),
                    MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                    SupportedApiVersions = _versionService.GetApiVersions(),
                    SupportedFeatures = _versionService.GetFeatures()
                });
            }

            // The User-Agent header and the DralanoWebApiService type are passed to the service
            // along with the credentials and client features.
            var userAgent = Request.Headers.UserAgent.ToString();
            var result = _loginService.FacilityPortalLogin(loginDto.ClientId, loginDto.UserName, loginDto.Password, loginDto.DeviceId, loginDto.UserId, typeof(DralanoWebApiService), userAgent, loginDto.ClientFeatures);

            // Any unsuccessful login maps to 401 whatever its reason; both outcomes build the body
            // from the same result.
            if (!result.IsLoginSuccess)
            {
                return Request.CreateResponse(HttpStatusCode.Unauthorized, new UserLoginInfoDto(result));
            }

            return Request.CreateResponse(HttpStatusCode.OK, new UserLoginInfoDto(result));
        }

        [Route("api/facility/v1/identity-logout")]
        [HttpPost]
        [AllowAnonymous]
        public Task<IHttpActionResult> CreateIdentityLogoutUrl()
        {
            // The service call runs inside the base class's HandleWithValidationActionResult,
            // which turns its return value into the action result.
            return HandleWithValidationActionResult(() =>
            {
                return _loginService.CreateIdentityLogoutUrl(DralanoUserType.Parent);
            });
        }

        [Route("api/facility/v1/route-username")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult RouteUsername_DetermineWhichFlow(LoginDto loginDto)
        {

            // This step only needs client id and user name, because it looks up the username's
            // registered state and involves no password.
            if (loginDto == null || string.IsNullOrWhiteSpace(loginDto.ClientId) || string.IsNullOrWhiteSpace(loginDto.UserName))
            {
                return Content(HttpStatusCode.BadRequest, new UserRegistrationResultDto(UserRegistrationResultDto.OperationStates.Error, "Invalid Data"));
            }

            // .Result blocks until the asynchronous lookup finishes; the state is returned with
            // 200 whatever it holds, and the client picks its next step from it.
            var result = _loginService.GetUsernameRegisteredState(loginDto.ClientId, loginDto.UserName, DralanoUserType.Parent).Result;
            return Content(HttpStatusCode.OK, result);
        }

        [Route("api/facility/v1/par")]
        [HttpPost]
        [AllowAnonymous]
        public Task<IHttpActionResult> CreateParUrl_AuthorizationFlow_Step1(string username)
        {
            return HandleWithValidationActionResult(() =>
            {
                // Step 1 of the identity flow: the service creates the pushed authorization
                // request for the Parent user type.
                return _loginService.CreateParRequestAsync(DralanoUserType.Parent, username);
            });
        }

        [Route("api/facility/v1/identity-authorize")]
        [HttpPost]
        [AllowAnonymous]
        [ResponseType(typeof(UserLoginInfoDto))]
        public HttpResponseMessage FacilityIdentityAuthorize_AuthorizationFlow_Step2(IdentityTokenLoginDto loginDto)
        {
            // Only the token is required; client id and device id are forwarded even when empty.
            if (loginDto == null || string.IsNullOrWhiteSpace(loginDto.Token))
            {
                return Request.CreateResponse(HttpStatusCode.BadRequest, new UserLoginInfoDto
                {
                    ErrorCode = (int)DralanoLoginResult.UnknownError,
                    ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),
                    MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                    SupportedApiVersions = _versionService.GetApiVersions(),
                    SupportedFeatures = _versionService.GetFeatures()
                });
            }

            var userAgent = Request.Headers.UserAgent.ToString();
            // Step 2 logs in with the identity token and blocks on .Result; as with credential
            // login, failure maps to 401.
            var result = _loginService.FacilityPortalIdentityLogin(loginDto.Token, loginDto.ClientId, loginDto.DeviceId, typeof(DralanoWebApiService), userAgent, loginDto.ClientFeatures).Result;

            if (!result.IsLoginSuccess)
            {
                return Request.CreateResponse(HttpStatusCode.Unauthorized, new UserLoginInfoDto(result));
            }

            return Request.CreateResponse(HttpStatusCode.OK, new UserLoginInfoDto(result));
        }

        [Route("api/facility/v1/register")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult RegisterExistingPatientMfa_RegistrationFlow_Step1(LoginDto loginDto)
        {

            // Registration checks the same three fields as credential login, but bad input is
            // reported as a UserRegistrationResultDto error rather than a login info object.
            if (loginDto == null
                || string.IsNullOrWhiteSpace(loginDto.ClientId)
                || string.IsNullOrWhiteSpace(loginDto.UserName)
                || string.IsNullOrWhiteSpace(loginDto.Password))
            {
                return Content(HttpStatusCode.BadRequest, new UserRegistrationResultDto(UserRegistrationResultDto.OperationStates.Error, "Invalid Data"));
            }


            var userAgent = Request.Headers.UserAgent.ToString();
            // The registration outcome is returned with 200 whatever its state; the client reads
            // success or error from the body.
            var result = _loginService.RegisterExistingFacilityUserMfa(
                loginDto.ClientId, 
                loginDto.UserName, 
                loginDto.Password, 
                loginDto.DeviceId, 
                loginDto.UserId, 
                typeof(DralanoWebApiService), 
                userAgent, 
                loginDto.ClientFeatures
                ).Result;

            return Content(HttpStatusCode.OK, result);
        }

        [Route("api/facility/v1/confirm")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult ConfirmPatientData_RegistrationFlow_Step2(string clientId, PortalUserDataComfirmationDto userData)
        {

            // clientId is bound from the query string and userData from the body; either one
            // missing gives 400.
            if (string.IsNullOrWhiteSpace(clientId) || userData == null)
            {
                return Content(HttpStatusCode.BadRequest, new UserRegistrationResultDto(UserRegistrationResultDto.OperationStates.Error, "Invalid Data"));
            }
            var userAgent = Request.Headers.UserAgent.ToString();
            // Only clientId and the confirmed data reach the service. As in step 1, the result is
            // returned with 200 whatever it contains.
            var result = _loginService.ConfirmDataAndRegisterToFacilityPortal(clientId, userData).Result;

            return Content(HttpStatusCode.OK, result);
        }

    }
}
