/*
 * Serves GET api/v1/system-status/outages by asking the injected system status repository for
 * outages asynchronously and returning them through the shared validation handler.
 */
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.SystemStatus;
using AppService.Core.Repositories.SystemStatus;

namespace AppService.WebApi.Controllers
{
    [RoutePrefix("api/v1/system-status")]
    public class SystemStatusController : PrmControllerBase
    {
        private readonly ISystemStatusRepository _systemStatusRepository;

        public SystemStatusController(ISystemStatusRepository systemStatusRepository)
        {
            _systemStatusRepository = systemStatusRepository;
        }

        /// <summary>
        /// Gets all the system outages.
        /// </summary>
        /// <response code="200">Retrieves system outages</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [Route("outages")]
        [HttpGet]
        public async Task<IHttpActionResult> GetOutagesAsync()
        {
            // The repository call is wrapped in the base class's validation handler, and that
            // handler's task is awaited to produce the HTTP result.
            return await HandleWithValidationActionResult(()=> _systemStatusRepository.GetOutagesAsync());
        }
    }
}
