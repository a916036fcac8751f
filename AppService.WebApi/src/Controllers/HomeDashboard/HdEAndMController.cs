/*
 * Returns provider E and M level data for the home dashboard. The POST body request goes unchanged
 * to the repository, and the async result is awaited through the base class's validation wrapper.
 */
using AppService.Core.Models.HomeDashboard.ProviderEAndM;
using AppService.Core.Repositories.HomeDashboard;
using System.Threading.Tasks;
using System.Web.Http;

namespace AppService.WebApi.Controllers.HomeDashboard
{
    [RoutePrefix("api/v1/hd/eandm")]
    public class HdEAndMController : PrmControllerBase
    {
        private readonly IHdEAndMRepository hdEAndMRepository;

        public HdEAndMController(IHdEAndMRepository hdEAndMRepository)
        {
            this.hdEAndMRepository = hdEAndMRepository;
        }

        [Route("provider/list")]
        [HttpPost]
        public async Task<IHttpActionResult> GetProviderListAsync([FromBody] ProviderEAndMRequest request)
        {
            // The request is not checked here, so a missing body reaches the repository as null.
            return await HandleWithValidationActionResult(() => hdEAndMRepository.GetProviderEAndMLevelsAsync(request));
        }
    }
}
