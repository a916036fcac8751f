/*
 * Forwards two asynchronous AucCdsm requests, opening a UI and getting a report, from JSON bodies
 * to the injected IAucCdsmRepository. Its route prefix carries no patient or visit id, so the
 * request body alone describes each call.
 */
using AppService.Core.Models.AucCdsm;
using AppService.Core.Repositories.FND;
using AppService.WebApi.CustomAttributes;
using System.Threading.Tasks;
using System.Web.Http;

namespace AppService.WebApi.Controllers.FND
{
    [RoutePrefix("api/v1/auc-cdsm")]
    [AuthorizeAccessiblePatient]
    public class AucCdsmController : PrmControllerBase
    {
        private readonly IAucCdsmRepository aucCdsmRepository;

        public AucCdsmController(IAucCdsmRepository aucCdsmRepository)
        {
            this.aucCdsmRepository = aucCdsmRepository;
        }

        [Route("open-ui")]
        [HttpPost]
        public async Task<IHttpActionResult> OpenUiAsync([FromBody] AucCdsmOpenUiRequestDto request)
        {
            // The lambda returns the repository's task without awaiting it. This action awaits the
            // task that HandleWithValidationActionResult returns.
            return await HandleWithValidationActionResult(() => this.aucCdsmRepository.OpenUiAsync(request));
        }

        [Route("get-report")]
        [HttpPost]
        public async Task<IHttpActionResult> GetReportAsync([FromBody] AucCdsmGetReportRequestDto request)
        {
            return await HandleWithValidationActionResult(() => this.aucCdsmRepository.GetReportAsync(request));
        }
    }
}
