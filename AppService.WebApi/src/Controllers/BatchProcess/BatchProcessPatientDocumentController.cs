/*
 * Serves the patient-document step of a batch process: detail and refresh reads, attachment
 * creation from a request body, and a PDF download for one detail entry. The reads and attachment
 * creation return the repository result through Ok. The PDF action instead builds an
 * HttpResponseMessage itself from the repository's document.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Utilities;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Controllers.BatchProcess
{
    public class BatchProcessPatientDocumentController : PrmControllerBase
    {
        private readonly IBatchProcessPatientDocumentRepository batchProcessPatientDocumentRepository;

        public BatchProcessPatientDocumentController(IBatchProcessPatientDocumentRepository repository)
        {
            batchProcessPatientDocumentRepository = repository;
        }

        /// <response code="200">Returns the process detail</response>
        [Route("api/v1/batchprocess/{id}/patientdocument/details")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetPatientDocumentDetails(Guid id)
        {
            return Ok(batchProcessPatientDocumentRepository.GetDetails(id));
        }

        /// <response code="200">Returns the process detail</response>
        [Route("api/v1/batchprocess/{id}/patientdocument/detailsrefresh")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetPatientDocumentDetailsRefresh(Guid id)
        {
            return Ok(batchProcessPatientDocumentRepository.GetDetailsRefresh(id));
        }

        [Route("api/v1/batchprocess/{id}/patientdocument/createattachments")]
        [HttpPost]
        public IHttpActionResult CreateAttachments(Guid id, BatchProcessCreateAttachmentsRequestDto request)
        {
            return Ok(batchProcessPatientDocumentRepository.CreateAttachments(request));
        }

        [Route("api/v1/batchprocessdetail/{id}/patientDocumentPdf")]
        [HttpGet]
        public HttpResponseMessage PatientDocumentPdf(Guid id)
        {
            var attachmentDto = batchProcessPatientDocumentRepository.GetPatientDocumentAsPdf(id);
            // The repository's data, file name and header flag are copied into the WebApi
            // attachment model, and Extension is forced to PDF whatever the repository set.
            var document = new AttachmentDto
            {
                Data = attachmentDto.Data,
                FileName = attachmentDto.FileName,
                Extension = "PDF",
                PatientHeaderIncluded = attachmentDto.PatientHeaderIncluded
            };

            // AttachmentUtility turns the model into the HTTP response using the current Request.
            return AttachmentUtility.GetHttpResponseFromAttachment(Request, document);
        }
    }
}
