/*
 * Serves login content from the OptimizeRx service. The disable flag is read synchronously and the
 * content is fetched asynchronously only when display is enabled. A disabled flag or a failed
 * fetch both produce 200 with empty content and a zero timeout.
 */
using System;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.HomeDashboard;
using AppService.WebApi.CustomAttributes;
using FrameworkBO.Server.Interfaces.OptimizeRx;

namespace AppService.WebApi.Controllers
{
    [RoutePrefix("api/v1/optimize-rx")]
    [AuthorizeAccessiblePatient]
    public class OptimizeRxController : PrmControllerBase
    {

        private readonly IOptimizeRxService _optimizeRxService;

        public OptimizeRxController(IOptimizeRxService optimizeRxService)
        {
            _optimizeRxService = optimizeRxService;
        }

        [HttpGet]
        [Route("login-content")]
        public async Task<IHttpActionResult> GetLoginContent()
        {
            if (!_optimizeRxService.GetLoginContentDisplayDisable())
            {
                // Awaited only after the synchronous flag check, so no remote call is made while
                // display is disabled.
                var optimizeRxResult = await _optimizeRxService.GetOptimizeRxLoginContent();
                if (optimizeRxResult.IsSuccess) return Ok(optimizeRxResult.Result);
            }

            // The same fallback covers both the disabled and the failed cases.
            var optimizeRxDto = new OptimizeRxLoginDto { Content = "" , DurationTimeout = 0 };
            return Ok(optimizeRxDto);
        }
    }
}
