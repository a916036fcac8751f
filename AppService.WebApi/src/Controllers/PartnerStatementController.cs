/*
 * Receives partner statement requests and forwards them to the partner statement service, either
 * to create statements or to produce the statement XML file. Both actions return the service's
 * Result with 200 on success, and 500 with the error description otherwise.
 */
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Frameworks.Validation;
using System.Net.Http;
using System.Net;
using FrameworkBO.Server.Interfaces.Partner.Statements;
using cyviRix.FrameworkBO.Services.Partner.Models.Statements;

namespace AppService.WebApi.Controllers
{
    /// <summary>
	/// APIs for partner statement functions.
	/// </summary>
	[RoutePrefix("api/v1/partner/statements")]
    [ApiExplorerSettings(IgnoreApi = false)]
    public class PartnerStatementController: DralanoPartnerControllerBase
    {
        private readonly IPartnerStatementService partnerStatementService;

        public PartnerStatementController(IPartnerStatementService partnerStatementService)
        {
            this.partnerStatementService = partnerStatementService;
        }

        [HttpPost]
        [Route("create")]
        public IHttpActionResult CreateStatements(PartnerStatementRequestDto request)
        {
            var result = partnerStatementService.CreateStatementsForPartner(request); ;
            // Success is judged solely by IsSuccess, and the Result value is returned as is.
            if (result.IsSuccess)
            {
                return Ok(result.Result);
            }
            else
            {
                return Content(HttpStatusCode.InternalServerError, result.GetErrorDescription());
            }
        }

        [HttpPost]
        [Route("generatexmlfile")]
        public IHttpActionResult GenerateStatementXmlFile(PartnerStatementRequestDto request)
        {
            // The flag is forced to true whatever the caller sent, whereas the create action
            // passes the caller's value through untouched.
            request.SkipPdfGeneration = true;
            var result = partnerStatementService.CreateStatementXmlFile(request);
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
