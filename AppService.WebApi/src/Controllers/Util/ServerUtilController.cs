/*
 * Exposes two utility endpoints under a v1 "util" prefix: one reads the database time and one
 * records an error report from a web client. Both go through HandleWithValidationActionResult to
 * the server utility repository.
 */
using System.Web.Http;
using AppService.Core.Repositories.Utilities;
using AppService.WebApi.Routing;
using AppService.WebApi.CustomAttributes;
using AppService.Core.Models.Utility;
using AppService.Core.Models.Security;

namespace AppService.WebApi.Controllers.Util
{
    /// <summary>
    /// The allowed token kinds are combined as flags, and they include Unauthorized as well as
    /// client, external-service and confidential-client tokens.
    /// </summary>
    [RoutePrefix(WebApiConfigOld.V1ApiRouteRootUrl + "util")]
    [TokenType(AllowedTokens = TokenType.ClientId | TokenType.ClientExternal | TokenType.ServiceExternal | TokenType.ConfidentialClient | TokenType.Unauthorized)]
    public class ServerUtilController : DralanoControllerBase
    {
        private readonly IServerUtilRepository _serverUtilRepository;

        public ServerUtilController(IServerUtilRepository serverUtilRepository)
        {
            _serverUtilRepository = serverUtilRepository;
        }

        [Route("database-time")]
        [HttpGet]
        public IHttpActionResult GetDatabaseTime()
        { 
            return HandleWithValidationActionResult(() => _serverUtilRepository.GetDatabaseTime());
        }

        [Route("report-error")]
        [HttpPost]
        public IHttpActionResult ReportError([FromBody] CreateWebClientErrorReportDto dto)
        {
            // The report comes from the request body and is passed to the repository as received.
            return HandleWithValidationActionResult(() => 
                _serverUtilRepository.ReportError(dto));
        }
    }
}
