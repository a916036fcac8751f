/*
 * Serves promote-interop data for the home dashboard. A POST to the prefix root searches records
 * using a body DTO, and a GET on title returns the title. Both repository calls are synchronous
 * and pass through the base class's validation wrapper.
 */
using AppService.Core.Models.PromoteInterop;
using AppService.Core.Repositories.HomeDashboard;
using System.Web.Http;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/hd/promote-interop")]
    public class HdPromoteInteropController : PrmControllerBase
    {
        private readonly IHdPromoteInteropRepository hdPromoteInteropRepository;

        public HdPromoteInteropController(IHdPromoteInteropRepository hdPromoteInteropRepository)
        {
            this.hdPromoteInteropRepository = hdPromoteInteropRepository;
        }

        /// <summary>
        /// An empty route template maps this action to the prefix itself,
        /// api/v1/hd/promote-interop.
        /// </summary>
        [Route("")]
        [HttpPost]
        public IHttpActionResult GetPromoteInteropRecords([FromBody] PromoteInteropSearchDto promoteInteropSearchDto)
        {
            return HandleWithValidationActionResult(() => hdPromoteInteropRepository.GetPromoteInteropRecords(promoteInteropSearchDto));
        }

        [Route("title")]
        [HttpGet]
        public IHttpActionResult GetPromoteInteropTitle()
        {
            return HandleWithValidationActionResult(() => hdPromoteInteropRepository.GetPromoteInteropTitle());
        }
    }
}
