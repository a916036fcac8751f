/*
 * Serves generated visit summaries and attachments by file name. The class allows anonymous
 * access, so the client id and token from the query string, together with the current request, are
 * the inputs the service gets for building the whole response message.
 */
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Security;
using AppService.WebApi.Interfaces;
using log4net;

namespace AppService.WebApi.Controllers.GeneratedDocuments
{
    /// <summary>
    /// The interface for Visit Summaries and Visit Summary Reports
    /// </summary>
    [RoutePrefix("api/v1/generated-documents")]
    [AllowAnonymous]
    public class GeneratedDocumentsController : PrmControllerBase
    {
        /// <summary>
        /// This value matches the RoutePrefix attribute, so a change to one must be copied to the
        /// other.
        /// </summary>
        public const string GeneratedDocumentsRoute = "api/v1/generated-documents";

        private readonly IGeneratedDocumentService _generatedDocumentService;

        public GeneratedDocumentsController(IGeneratedDocumentService generatedDocumentService)
        {
            _generatedDocumentService = generatedDocumentService;
        }
        
        /// <summary>
        /// No verb attribute is present, so Web API infers GET from the method name prefix.
        /// </summary>
        [Route("visit-summary/{fileName}")]
        public HttpResponseMessage GetVisitSummary(string clientId, string fileName, string token)
        {
            // The current Request is passed so that the service can create the returned
            // HttpResponseMessage.
            return _generatedDocumentService.GetVisitSummary(Request, clientId, fileName, token);
        }

        [Route("attachments/{fileName}")]
        public HttpResponseMessage GetAttachment(string clientId, string fileName, string token)
        {
            return _generatedDocumentService.GetAttachment(Request, clientId, fileName, token);
        }
    }
}
