/*
 * Accepts ClearGage statement requests and passes them to the partner statement service, mapping
 * its outcome onto HTTP. Success returns the service's Result with 200; anything else returns 500
 * carrying the service's error description.
 */
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.Partner.Statements;
using cyviRix.FrameworkBO.Services.Partner.Models.Statements;
using cyviRix.FrameworkBO.Services.Partner.Models.Statements.ClearGage;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// API for partner statements related to ClearGage for Prm.
    /// </summary>
    [RoutePrefix("api/v1/partner/cleargage")]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class ClearGageController : DralanoPartnerControllerBase
    {
        private readonly IPartnerStatementService partnerStatementService;

        public ClearGageController(IPartnerStatementService partnerStatementService)
        {
            this.partnerStatementService = partnerStatementService;
        }

        [HttpPost]
        [Route("statement/create")]
        public IHttpActionResult CreateStatements(ClearGateStatementRequest request)
        {
            var result = partnerStatementService.CreateStatementsForClearGage(request);
            // Every failure comes back as 500 rather than a client error, with the text from
            // GetErrorDescription as the body.
            if (result.IsSuccess)
            {
                return Ok(result.Result);
            }
            else
            {
                return Content(HttpStatusCode.InternalServerError, result.GetErrorDescription());
            }
        }
    }
}
