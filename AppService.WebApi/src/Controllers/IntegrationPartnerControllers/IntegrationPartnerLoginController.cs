using System.Linq;
using System.Net;
using System.Web.Http;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Models.Security;
using AppService.Core.Services.Security;
using FrameworkBO.Server.Interfaces.Versions;

namespace AppService.WebApi.Controllers.IntegrationPartnerControllers;

public class IntegrationPartnerLoginController : DralanoControllerBase
{
    /// <summary>
    /// Third party login service.
    /// </summary>
    private readonly ILoginService _loginService;

    private readonly IVersionService _versionService;

    /// <summary>
    /// The first LoginKey header value must match this constant exactly; the comparison is
    /// case-sensitive.
    /// </summary>
    private const string LoginKey = "<PARTNER_LOGIN_KEY>";

	/// <summary>
	/// Assigns the login service in dependency injection.
	/// </summary>
	/// <param name="loginService">login service</param>
	/// <param name="versionService">a reference to <see cref="IVersionService"/></param>
    public IntegrationPartnerLoginController(ILoginService loginService, IVersionService versionService)
    {
        _loginService = loginService;
        _versionService = versionService;
    }

    /// <summary>
    /// Allows the partner to create a new SPA log in for your users.  This call is intended to streamline
    ///  authentication for your users.  Please note that this signing in method is reserved for 
    ///  CyviRix partners as part of a bi-directional interface as a benefit of our partnership.
    /// </summary>
    /// <param name="partnerDto">Required login details for the partner.</param>
    /// <param name="caseSensitive">When true the password is passed as-is.  When False the password is converted to lower case.</param>
    [Route("api/v1/partner/login")]
    [HttpPost]
    [AllowAnonymous]
    public IHttpActionResult PartnerLogin(IntegrationPartnerDto partnerDto, [FromUri] bool caseSensitive = false)
    {
        // The header is checked before the body, so a request without the key gets 401 even if the
        // body is empty.
        if (!Request.Headers.Contains("LoginKey"))
        {
            return Content(HttpStatusCode.Unauthorized, "LoginKey missing");
        }
        var loginKeys = Request.Headers.GetValues("LoginKey");
        // If the header is sent more than once, only the first value counts.
        if (loginKeys.First() != LoginKey)
        {
            return Content(HttpStatusCode.Unauthorized, "LoginKey invalid");
        }

        // Any missing credential is reported as PartnerNotFound with HTTP 400, so callers cannot
        // tell which field was empty.
        if(null == partnerDto ||
            string.IsNullOrWhiteSpace(partnerDto.ClientId) ||
            string.IsNullOrWhiteSpace(partnerDto.PartnerName) ||
            string.IsNullOrWhiteSpace(partnerDto.Password))
        {
            return Content(HttpStatusCode.BadRequest, new IntegrationPartnerLoginInfoDto
            {
                ErrorCode = LoginResultCode.PartnerNotFound,
                SupportedFeatures = _versionService.GetFeatures()
            });
        }

        // The user agent is passed to the login service along with the credentials.
        var userAgent = Request.Headers.UserAgent.ToString();

        //Check the extended properties to see if we received case sensistive data from the partner 
        var result = _loginService.PartnerLogin(partnerDto.ClientId, partnerDto.PartnerName,
            caseSensitive ? partnerDto.Password : partnerDto.Password?.ToLower(), 
            partnerDto.DeviceId, typeof(DralanoWebApiService), userAgent, partnerDto.ClientFeatures);

        // A failed login still returns the full login info DTO, with HTTP 401.
        if(!result.IsLoginSuccess)
        {
            return Content(HttpStatusCode.Unauthorized, new IntegrationPartnerLoginInfoDto(result));
        }

        return Ok(new IntegrationPartnerLoginInfoDto(result));
    }
}
