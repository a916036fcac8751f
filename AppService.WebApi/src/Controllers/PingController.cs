using System;
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Services.Security;
using FrameworkBO.Server.Interfaces.Versions;
using AppService.Core.Models.Versions;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    ///     API Service to determine service availability.
    /// </summary>
    public class PingController : PrmControllerBase
    {
        #region Constructor

        /// <summary>
        /// Used only for the client-specific ping, to check the client id without user credentials.
        /// </summary>
        private readonly ILoginService _loginService;
        /// <summary>
        /// Used by both ping overloads to build the version report.
        /// </summary>
        private readonly IVersionService _versionService;

        /// <summary>
        /// Both services are injected and kept for the lifetime of the controller.
        /// </summary>
        public PingController(ILoginService loginService, IVersionService versionService)
        {
            _loginService = loginService;
            _versionService = versionService;
        }

        #endregion

        /// <summary>
        ///     Test the availability of service and return timestamp.
        /// </summary>
        /// <returns>The response from the host service.</returns>
        [HttpGet]
        [Route("api/v1/ping")]
        [AllowAnonymous]
        public ProductVersionsDto Ping()
        {
            // With no client id, the versions are reported for the service type alone, without a
            // login check.
            var v = _versionService.GetProductVersions(typeof(DralanoWebApiService));
            return v;
        }

        /// <summary>
        ///     Test the availability of service and return timestamp.
        /// </summary>
        /// <returns>The response from the host service.</returns>
        [HttpGet]
        [Route("api/v1/ping/{clientId}")]
        [AllowAnonymous]
        public ProductVersionsDto Ping(String clientId)
        {
            // If the unauthenticated login fails, the action returns null, so the caller gets an
            // empty response instead of version data.
            if (!_loginService.UnauthenticatedLogin(clientId))
                return null;
            // The client id is passed on so the version report can be specific to that client.
            var v = _versionService.GetProductVersions(typeof(DralanoWebApiService), clientId);
            return v;
        }
    }
}
