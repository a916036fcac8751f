/*
 * Exposes terminology endpoints under a v1 "terminology" prefix. They create a session, read the
 * terms of a session by its token, and call an echo operation. Each action wraps a terminology
 * service call in HandleWithValidationActionResult and returns the resulting task.
 */
using System;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.WebApi.Routing;
using FrameworkBO.Server.Interfaces.Terminology;

namespace AppService.WebApi.Controllers.Terminology
{
    [RoutePrefix(WebApiConfigOld.V1ApiRouteRootUrl + "terminology")]
    public class TerminologyController : PrmControllerBase
    {
        private readonly ITerminologyService _terminologyService;

        public TerminologyController(ITerminologyService terminologyService)
        {
            _terminologyService = terminologyService;
        }

        [Route("sessions")]
        [HttpPost]
        public Task<IHttpActionResult> PostSession(SessionRequest sessionRequest)
        {
            return HandleWithValidationActionResult(() =>
            {
                // When the request has an Origin header, its first value replaces any
                // AllowedHostUrl sent in the body. Without that header, the body's value is kept.
                if (Request.Headers.TryGetValues("Origin", out var origin))
                    sessionRequest.AllowedHostUrl = System.Linq.Enumerable.FirstOrDefault(origin);
                
                return _terminologyService.CreateSession(sessionRequest);
            });
        }

        [Route("sessions/{sessionToken}/terms")]
        [HttpGet]
        public Task<IHttpActionResult> GetSessionTerms(Guid sessionToken)
        {
            return HandleWithValidationActionResult(() => 
                _terminologyService.GetSessionTerms(sessionToken));
        }

        [Route("echo")]
        [HttpGet]
        public Task<IHttpActionResult> GetEcho()
        {
            return HandleWithValidationActionResult(() =>
                _terminologyService.GetEcho());
        }
    }
}
