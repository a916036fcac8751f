/*
 * Patient-facing HTTP endpoints for portal login, username routing, identity-provider
 * authorization, registration, token checks and logout, each handing the real work to the injected
 * login service. Most actions first check required request fields and, if one is missing, return
 * an error body with code 2; the login-style actions also put product versions, minimum client
 * version, API versions and features from the version service into that body. Login actions pass
 * the request's User-Agent header and the DralanoWebApiService type on to the login service. They
 * turn the result's IsLoginSuccess flag into 200 or 401, with a PatientLoginInfoDto built from the
 * result either way. Method names carry step numbers for two multi-call flows: authorization (par,
 * then identity-authorize) and registration (register, then confirm).
 */
using System;
using System.Net;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Security;
using AppService.Core.Services.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Login;
using FrameworkBO.Server.Interfaces.Versions;

namespace AppService.WebApi.Controllers.PatientControllers
{
    public class PatientLoginController : DralanoControllerBase
    {
        /// <summary>
        /// Performs every login, registration, token and logout operation the actions expose; the
        /// controller only validates input and picks the status code.
        /// </summary>
        private readonly ILoginService _loginService;
        /// <summary>
        /// Used only to fill the version and feature fields of the ErrorCode 2 bodies returned when
        /// required input is missing.
        /// </summary>
        private readonly IVersionService _versionService;

        public PatientLoginController(ILoginService loginService,IVersionService versionService)
        {
            _loginService = loginService;
            _versionService = versionService;
        }

        /// <summary>
        /// Returns the content attributes and client settings for a given client ID.
        /// </summary>
        /// <param name="clientId">The unique identifier of the client.</param>
        /// <returns>An IHttpActionResult containing ContentAttributesDto objects.</returns>
        [Route("api/patient/v1/login/Content-Attributes")]
        [HttpGet]
        [AllowAnonymous]
        public IHttpActionResult GetContentAttributes(string clientId)
        {
            var result = _loginService.GetContentAttributes(clientId);
            // A null result becomes 404 with an empty ContentAttributesDto, so the client still
            // receives a body of the expected shape.
            if (result == null)
                return Content(HttpStatusCode.NotFound, new ContentAttributesDto());

            return Ok(result);
        }

        /// <summary>
        /// Returns implemented portal region assistance for login based on clientId.
        /// </summary>
        /// <param name="clientId">The client identifier.</param>
        /// <returns>An IHttpActionResult containing login assistance hotspot information.</returns>
        [Route("api/patient/v1/login/login-assistance")]
        [HttpGet]
        [AllowAnonymous]
        public IHttpActionResult GetLoginAssistance(string clientId)
        {
            var result = _loginService.GetLoginAssistance(clientId);
            // Same not-found handling as content attributes, with an empty
            // LoginAssistanceResultDto as the body.
            if (result == null)
                return Content(HttpStatusCode.NotFound, new LoginAssistanceResultDto());

            return Ok(result);
        }

        /// <summary>
        /// Username and password login for a patient; all three of ClientId, UserName and Password
        /// are required.
        /// </summary>
        [Route("api/patient/v1/login")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult PatientLogin(LoginDto loginDto)
        {
            // IsNullOrWhiteSpace treats whitespace-only as missing; for example Password "   "
            // ends here with 400 and ErrorCode 2.
            if (string.IsNullOrWhiteSpace(loginDto.ClientId) ||
                string.IsNullOrWhiteSpace(loginDto.UserName) ||
                string.IsNullOrWhiteSpace(loginDto.Password))
            {
                return Content(HttpStatusCode.BadRequest,
                    new UserLoginInfoDto
                    {
                        ErrorCode = 2,
                        ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),

                        MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                        SupportedApiVersions = _versionService.GetApiVersions(),
                        SupportedFeatures = _versionService.GetFeatures()
                    });
            }

            var originalUserAgent = Request.Headers.UserAgent.ToString();

            // DeviceId and ClientFeatures are not checked and go to the service as sent, possibly
            // null.
            var result = _loginService.PatientLogin(loginDto.ClientId, loginDto.UserName,
                loginDto.Password, loginDto.DeviceId, typeof(DralanoWebApiService), originalUserAgent, loginDto.ClientFeatures);

            // A failed login still returns the full PatientLoginInfoDto built from the result,
            // only with status 401 instead of 200.
            if (!result.IsLoginSuccess)
                return Content(HttpStatusCode.Unauthorized, new PatientLoginInfoDto(result));

            return Ok(new PatientLoginInfoDto(result));
        }

        /// <summary>
        /// Only ClientId and UserName are required; the service reports the registered state of
        /// that username for the Patient user type.
        /// </summary>
        [Route("api/patient/v1/route-username")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult RouteUsername_DetermineWhichFlow(LoginDto loginDto)
        {
            if (string.IsNullOrWhiteSpace(loginDto.ClientId) ||
                string.IsNullOrWhiteSpace(loginDto.UserName))
            {
                return Content(HttpStatusCode.BadRequest,
                    new UserRegistrationResultDto(2, "Invalid Data"));
            }

            // .Result waits for the async service call so the action can return synchronously.
            var result = _loginService.GetUsernameRegisteredState(loginDto.ClientId, loginDto.UserName, DralanoUserType.Patient).Result;

            // The registered-state result is returned with 200 whatever it contains; the client
            // reads the outcome from the body.
            return Content(HttpStatusCode.OK,
                result
            );
        }

        /// <summary>
        /// The username binds from the query string and is not checked here; the base class's
        /// HandleWithValidationActionResult runs the service call and builds the response.
        /// </summary>
        [Route("api/patient/v1/par")]
        [HttpPost]
        [AllowAnonymous]
        public Task<IHttpActionResult> CreateParUrl_AuthorizationFlow_Step1(string username)
        {
            return HandleWithValidationActionResult(() =>
                _loginService.CreateParRequestAsync(DralanoUserType.Patient, username));
        }

        [Route("api/patient/v1/identity-authorize")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult PatientIdentityAuthorize_AuthorizationFlow_Step2(IdentityTokenLoginDto loginDto)
        {
            // A missing token gives 401 rather than the 400 used for missing login fields;
            // ClientId is not checked in this action.
            if (string.IsNullOrWhiteSpace(loginDto.Token))
            {
                return Content(HttpStatusCode.Unauthorized,
                    new UserLoginInfoDto
                    {
                        ErrorCode = 2,
                        ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),

                        MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                        SupportedApiVersions = _versionService.GetApiVersions(),
                        SupportedFeatures = _versionService.GetFeatures()
                    });
            }

            var originalUserAgent = Request.Headers.UserAgent.ToString();
            // The token, not a username and password, identifies the user; success and failure are
            // mapped the same way as password login.
            var result = _loginService.PatientIdentityLogin(loginDto.Token, loginDto.ClientId,
                loginDto.DeviceId, typeof(DralanoWebApiService), originalUserAgent, loginDto.ClientFeatures).Result;

            if (!result.IsLoginSuccess)
                return Content(HttpStatusCode.Unauthorized, new PatientLoginInfoDto(result));

            return Ok(new PatientLoginInfoDto(result));
        }

        [Route("api/patient/v1/register")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult RegisterExistingPatient_RegistrationFlow_Step1(LoginDto loginDto)
        {
            // Requires the same three fields as password login, but a missing one gives a
            // UserRegistrationResultDto with code 2 instead of a version-info body.
            if (string.IsNullOrWhiteSpace(loginDto.ClientId) ||
                string.IsNullOrWhiteSpace(loginDto.UserName) ||
                string.IsNullOrWhiteSpace(loginDto.Password))
            {
                return Content(HttpStatusCode.BadRequest,
                    new UserRegistrationResultDto(2, "Invalid Data"));
            }

            var originalUserAgent = Request.Headers.UserAgent.ToString();

            var result = _loginService.RegisterExistingPatientMfa(loginDto.ClientId, loginDto.UserName,
                loginDto.Password, loginDto.DeviceId, typeof(DralanoWebApiService), originalUserAgent, loginDto.ClientFeatures).Result;

            // The registration result always goes back with 200, so success or failure is read
            // from the result itself.
            return Content(HttpStatusCode.OK,
                result
            );
        }

        [Route("api/patient/v1/confirm")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult ConfirmPatientData_RegistrationFlow_Step2(
            string clientId,
            PortalUserDataComfirmationDto userData)
        {
            // clientId binds from the query string and userData from the body; a null body gives
            // 400.
            if (string.IsNullOrWhiteSpace(clientId) ||
                userData == null)
            {
                return Content(HttpStatusCode.BadRequest,
                    new UserRegistrationResultDto(2, "Invalid Data"));
            }

            var originalUserAgent = Request.Headers.UserAgent.ToString();

            var result = _loginService.ConfirmDataAndRegisterToPatientPortal(clientId, userData).Result;

            return Content(HttpStatusCode.OK,
                result
            );
        }
       
        /// <summary>
        /// Handles token-based portal login.
        /// </summary>
        /// <param name="token">
        /// The login token passed in the query string.
        /// </param>
        [AllowAnonymous]
        [HttpPost]
        [Route("api/patient/v1/token-login")]
        public IHttpActionResult TokenLogin([FromUri] string token)
        {
            // The token binds from the query string through FromUri; empty or whitespace gives 401
            // with version info.
            if (string.IsNullOrWhiteSpace(token))
            {
                return Content(HttpStatusCode.Unauthorized,
                    new UserLoginInfoDto
                    {
                        ErrorCode = 2,
                        ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),

                        MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                        SupportedApiVersions = _versionService.GetApiVersions(),
                        SupportedFeatures = _versionService.GetFeatures()
                    });
            }

            var originalUserAgent = Request.Headers.UserAgent.ToString();
            var result = _loginService.AuthenticateToken(token, originalUserAgent, typeof(DralanoWebApiService));
            // When the service finds no user for the token, the response is 401 with a null body;
            // otherwise 200 with the authenticated result.
            if (result == null)
                return Content(HttpStatusCode.Unauthorized, result);

            return Content(HttpStatusCode.OK, result);
        }

        /// <summary>
        /// Handles token-based portal login.
        /// </summary>
        /// <param name="tokenSpec">
        /// The token spec sent from the client.
        /// </param>
        /// <remarks>
        /// Sample request:
        /// 
        ///     POST: check-token
        ///     {
        ///        "UserId": "Guid",
        ///        "Token": "guid base64"
        ///     }
        ///     
        /// The Token and the UserId are both required, and the UserId is checked against the user identified by the Token.
        /// 
        /// </remarks>
        [AllowAnonymous]
        [HttpPost]
        [Route("api/patient/v1/check-token")]
        public IHttpActionResult CheckToken([FromBody] TokenSpec tokenSpec)
        {
            if (string.IsNullOrWhiteSpace(tokenSpec.Token) ||
                string.IsNullOrWhiteSpace(tokenSpec.UserId))
            {
                return Content(HttpStatusCode.Unauthorized,
                    new UserLoginInfoDto
                    {
                        ErrorCode = 2,
                        ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),

                        MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                        SupportedApiVersions = _versionService.GetApiVersions(),
                        SupportedFeatures = _versionService.GetFeatures()
                    });
            }
            // TryParse overwrites the initial value, so tokenUserId holds Guid.Empty when parsing
            // fails and the parsed id otherwise.
            var tokenUserId = new Guid();
            var shouldHaveUserId = Guid.TryParse(tokenSpec.UserId, out tokenUserId);
            // A UserId that is not a GUID, such as "abc", ends here with 401 and an empty
            // PatientLoginResultDto before the token is checked.
            if (!shouldHaveUserId)
            {
                return Content(HttpStatusCode.Unauthorized, new PatientLoginResultDto());
            }
            var originalUserAgent = Request.Headers.UserAgent.ToString();
            var result = _loginService.AuthenticateToken(tokenSpec.Token, originalUserAgent, typeof(DralanoWebApiService));
            if (result == null)
                return Content(HttpStatusCode.Unauthorized, new PatientLoginResultDto());

            // The token must belong to the user named in the request; if the ids differ the
            // response is 401, although the body still carries the authenticated result.
            if (result.Id != tokenUserId)
                return Content(HttpStatusCode.Unauthorized, result);

            return Content(HttpStatusCode.OK, result);
        }

        [Route("api/patient/v1/statements-login")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult PatientStatementsLogin(StatementLoginDto loginDto)
        {
            // Only ClientId is checked here; the whole DTO goes to the service, which handles the
            // rest of the statement credentials.
            if (string.IsNullOrWhiteSpace(loginDto.ClientId))
            {
                return Content(HttpStatusCode.BadRequest,
                    new UserLoginInfoDto
                    {
                        ErrorCode = 2,
                        ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),

                        MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                        SupportedApiVersions = _versionService.GetApiVersions(),
                        SupportedFeatures = _versionService.GetFeatures()
                    });
            }

            var originalUserAgent = Request.Headers.UserAgent.ToString();

            var result = _loginService.PayStatementLogin(loginDto, typeof(DralanoWebApiService), originalUserAgent,
                loginDto.ClientFeatures);

            if (!result.IsLoginSuccess)
                return Content(HttpStatusCode.Unauthorized, new PatientLoginInfoDto(result));

            return Ok(new PatientLoginInfoDto(result));
        }

        /// <summary>
        /// Follows the same pattern as statements login: ClientId is required, the rest of the DTO
        /// goes to the service, and IsLoginSuccess picks 200 or 401.
        /// </summary>
        [Route("api/patient/v1/telehealth-appointment-login")]
        [HttpPost]
        [AllowAnonymous]
        public IHttpActionResult TelehealthAppointmentLogin(TelehealthAppointmentLoginDto loginDto)
        {
            if (string.IsNullOrWhiteSpace(loginDto.ClientId))
            {
                return Content(HttpStatusCode.BadRequest,
                    new UserLoginInfoDto
                    {
                        ErrorCode = 2,
                        ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),

                        MinClientVersion = _versionService.GetMinimumClientVersion().ToString(),
                        SupportedApiVersions = _versionService.GetApiVersions(),
                        SupportedFeatures = _versionService.GetFeatures()
                    });
            }

            var originalUserAgent = Request.Headers.UserAgent.ToString();

            var result = _loginService.TelehealthAppointmentLogin(loginDto, typeof(DralanoWebApiService),
                originalUserAgent,
                loginDto.ClientFeatures);

            if (!result.IsLoginSuccess)
                return Content(HttpStatusCode.Unauthorized, new PatientLoginInfoDto(result));

            return Ok(new PatientLoginInfoDto(result));
        }

        /// <summary>
        /// Takes no input and builds the identity-provider logout URL for the Patient user type
        /// through the same base-class wrapper as the par request.
        /// </summary>
        [Route("api/patient/v1/identity-logout")]
        [HttpPost]
        [AllowAnonymous]
        public Task<IHttpActionResult> CreateIdentityLogoutUrl()
        {
            return HandleWithValidationActionResult(() => _loginService.CreateIdentityLogoutUrl(DralanoUserType.Patient));
        }


    }
}
