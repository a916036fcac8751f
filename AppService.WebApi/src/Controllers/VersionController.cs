/*
 * Serves anonymous version queries: the minimum client version, the supported API versions, and
 * the server's product versions together with its supported features. Every value comes from the
 * version service. The product versions are looked up for the DralanoWebApiService type, the same
 * as in the login error response.
 */
using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models;
using AppService.Core.Models.Versions;
using AppService.WebApi.Routing;
using FrameworkBO.Server.Interfaces.Versions;
using cyviRix.Prm.BusinessObject;
using Version = System.Version;

namespace AppService.WebApi.Controllers
{
    public class VersionController : PrmControllerBase
    {
        private readonly IVersionService _versionService;

        public VersionController(IVersionService versionService)
        {
            _versionService = versionService;
        }

        [Route("api/minclientversion")]
        [Route(WebApiConfigOld.V1ApiRouteRootUrl + "minclientversion")]
        [HttpGet]
        [AllowAnonymous]
        public Version GetMinimumClientVersion()
        {
            return _versionService.GetMinimumClientVersion();
        }

        [Route("api/apiversions")]
        [Route(WebApiConfigOld.V1ApiRouteRootUrl + "apiversions")]
        [HttpGet]
        [AllowAnonymous]
        public IEnumerable<string> GetApiVersions()
        {
            return _versionService.GetApiVersions();
        }

        [Route("api/v1/serverversions")]
        [HttpGet]
        [AllowAnonymous]
        public ServerVersionDto GetServerVersion()
        {
            // Builds the DTO from two separate version service calls: product versions for the
            // service type, and the feature list.
            return new ServerVersionDto()
            {
                ProductVersions = _versionService.GetProductVersions(typeof(DralanoWebApiService)),
                SupportedFeatures = _versionService.GetFeatures()
            };
        }
    }
}
