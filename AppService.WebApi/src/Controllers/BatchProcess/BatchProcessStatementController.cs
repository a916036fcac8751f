/*
 * Handles the statement step of a batch process and splits the work between an injected statement
 * repository and a statement service. Detail reads, the refreshed detail read and the selection
 * update go to the repository. Submission, attachment creation and the PDF for one detail entry go
 * to the service. JSON results are returned through Ok, while the PDF action returns an
 * HttpResponseMessage built by AttachmentUtility.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Core.Services.BatchProcess;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Utilities;

namespace AppService.WebApi.Controllers.BatchProcess
{
    [CacheControl(CachingEnabled = false)]
    public class BatchProcessStatementController : PrmControllerBase
    {
        private readonly IBatchProcessStatementService batchProcessStatementService;
        private readonly IBatchProcessStatementRepository batchProcessStatementRepository;

        public BatchProcessStatementController(IBatchProcessStatementService batchProcessStatementService, IBatchProcessStatementRepository batchProcessStatementRepository)
        {
            this.batchProcessStatementService = batchProcessStatementService;
            this.batchProcessStatementRepository = batchProcessStatementRepository;
        }

        /// <response code="200">Returns the process detail for statements</response>
        [Route("api/v1/batchprocess/{id}/statement/detail")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetStatementDetail(Guid id)
        {
            return Ok(batchProcessStatementRepository.GetStatementDetails(id));
        }

        /// <response code="200">Returns the process detail refresh for statements</response>
        [Route("api/v1/batchprocess/{id}/statement/detailrefresh")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetStatementDetailRefresh(Guid id)
        {
            return Ok(batchProcessStatementRepository.GetStatementDetailsRefresh(id));
        }

        /// <response code="200">Returns the process detail refresh for statements</response>
        [Route("api/v1/batchprocess/statement/setselected")]
        [HttpPost]
        public IHttpActionResult SetSelected(SelectedBatchDetailsDto selectedBatchDetails)
        {
            // The route has no id, so whatever identifies the batch rows being selected travels in
            // the body DTO.
            return Ok(batchProcessStatementRepository.SetSelected(selectedBatchDetails));
        }

        /// <response code="200">Returns the process detail refresh for statements</response>
        [Route("api/v1/batchprocess/statement/submit")]
        [HttpPost]
        public IHttpActionResult SubmitStatements(BatchProcessStatementSubmitDto batchProcessStatementSubmitDto)
        {
            // Submission goes through the service rather than the repository used by the reads,
            // and the whole submit DTO is taken from the body.
            return Ok(batchProcessStatementService.SubmitStatements(batchProcessStatementSubmitDto));
        }

        /// <response code="200">Returns the process detail refresh for statements</response>
        [Route("api/v1/batchprocess/{id}/statement/createattachments")]
        [HttpPost]
        public IHttpActionResult CreateAttachments(BatchProcessCreateAttachmentsRequestDto request)
        {
            return Ok(batchProcessStatementService.CreateAttachments(request));
        }
        
        [Route("api/v1/batchprocess/batchprocessdetail/{id}/statement/pdf")]
        [HttpGet]
        public HttpResponseMessage GetStatementPdf(Guid id)
        {
            // The service returns raw PDF bytes, which the next step converts into the string form
            // the attachment model holds.
            var pdfData = batchProcessStatementService.GetStatementPdf(id);

            var document = new AttachmentDto
            {
                Data = pdfData == null ? "" : Convert.ToBase64String(pdfData),
                FileName = string.Empty,
                Extension = "PDF"
            };

            return AttachmentUtility.GetHttpResponseFromAttachment(Request, document);
        }
    }
}
