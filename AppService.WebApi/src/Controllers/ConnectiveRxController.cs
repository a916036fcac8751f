/*
 * Serves login content from the ConnectiveRx service. When the service says display is not
 * disabled and its content call succeeds, that result is returned. In every other case, whether
 * display is disabled or the call fails, the endpoint still answers 200 with empty content and a
 * zero timeout.
 */
using System.Web.Http;
using AppService.Core.Models.HomeDashboard;
using AppService.WebApi.CustomAttributes;
using FrameworkBO.Server.Interfaces;

namespace AppService.WebApi.Controllers
{
    [RoutePrefix("api/v1/connective-rx")]
    [AuthorizeAccessiblePatient]
    public class ConnectiveRxController : PrmControllerBase
    {

        private readonly IConnectiveRxServerService _connectiveRxService;

        public ConnectiveRxController(IConnectiveRxServerService connectiveRxService)
        {
            _connectiveRxService = connectiveRxService;
        }

        [HttpGet]
        [Route("login-content")]
        public IHttpActionResult GetLoginContent()
        {
            if (!_connectiveRxService.GetLoginContentDisplayDisable())
            {
                var connectiveRxResult = _connectiveRxService.GetConnectiveRxLoginContent();
                if (connectiveRxResult.IsSuccess) return Ok(connectiveRxResult.Result);
            }

            // Fallback body sent when display is disabled or the content call failed, so clients
            // never get an error status from this endpoint.
            var connectiveRxDto = new CollectiveRxLoginDto { content = "", durationTimeout = 0};
            return Ok(connectiveRxDto);
        }

    }
}
