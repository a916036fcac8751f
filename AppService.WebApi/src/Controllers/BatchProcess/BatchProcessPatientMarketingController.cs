/*
 * Drives the patient-marketing step of a batch process: reading and refreshing its details,
 * listing formatting templates, sending messages, reading the send summary for one detail entry
 * and rendering a detail's document as PDF. Every action calls one method of the injected
 * patient-marketing service and returns its result through Ok. The two PDF routes differ only in
 * the DocumentType they put into the request object, so the final segment of the URL, rtf or text,
 * selects the DocumentType the service receives.
 */
using System;
using System.Web.Http;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Core.Services.BatchProcess;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Models;

namespace AppService.WebApi.Controllers.BatchProcess
{
    public class BatchProcessPatientMarketingController : PrmControllerBase
    {
        private readonly IBatchProcessPatientMarketingService batchProcessPatientMarketingService;

        public BatchProcessPatientMarketingController(IBatchProcessPatientMarketingService batchProcessPatientMarketingService)
        {
            this.batchProcessPatientMarketingService = batchProcessPatientMarketingService;
        }

        /// <response code="200">Returns the process detail</response>
        [Route("api/v1/batchprocess/{id}/patientmarketing/details")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetPatientMarketingDetails(Guid id)
        {
            return Ok(batchProcessPatientMarketingService.GetDetails(id));
        }

        /// <response code="200">Returns the process detail</response>
        [Route("api/v1/batchprocess/{id}/patientmarketing/detailsrefresh")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetPatientMarketingDetailsRefresh(Guid id)
        {
            return Ok(batchProcessPatientMarketingService.GetDetailsRefresh(id));
        }

        /// <summary>
        /// This route is not tied to a batch process: it has no id, and the templates come from the
        /// service alone.
        /// </summary>
        [Route("api/v1/batchprocess/patientmarketing/formattingtemplates")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetPatientMarketingFormattingTemplates()
        {
            return Ok(batchProcessPatientMarketingService.GetFormattingTemplates());
        }

        [Route("api/v1/batchprocess/{id}/patientmarketing/sendmessage")]
        [HttpPost]
        public IHttpActionResult SendPatientMarketingMessages(Guid id, PatientMarketingSendMessageDto patientMarketingSendMessageDto)
        {
            // The batch process id comes from the route and the message settings come from the
            // request body. The service's result is returned as is.
            var result = batchProcessPatientMarketingService.SendMessage(id, patientMarketingSendMessageDto);
            return Ok(result);
        }

        [Route("api/v1/batchprocess/batchprocessdetail/{batchProcessDetailUid}/patientmarketing/sendsummary")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetSendSummary(Guid batchProcessDetailUid)
        {
            // This is keyed by a detail uid rather than a process uid, so it reports on the send
            // for one detail entry.
            var result = batchProcessPatientMarketingService.GetSendSummary(batchProcessDetailUid);
            return Ok(result);
        }

        [Route("api/v1/batchprocess/{batchProcessUid}/batchProcessDetail/{batchProcessDetailUid}/patientmarketing/getDocumentAsPdf/rtf")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetRtfDocumentAsPdf(Guid batchProcessUid, Guid batchProcessDetailUid)
        {
            // The request object carries both ids from the route and the literal type "rtf", while
            // GetDTextDocumentAsPdf builds the same object with "text".
            var requestDto = new PatientMarketingDoumentRequestDto()
            {
                DocumentType = "rtf",
                BatchProcessUid = batchProcessUid,
                BatchProcessDetailUid = batchProcessDetailUid
            };
            var result = batchProcessPatientMarketingService.GetDocumentAsPdf(requestDto);
            return Ok(result);
        }

        [Route("api/v1/batchprocess/{batchProcessUid}/batchProcessDetail/{batchProcessDetailUid}/patientmarketing/getDocumentAsPdf/text")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult GetDTextDocumentAsPdf(Guid batchProcessUid, Guid batchProcessDetailUid)
        {
            // This is identical to the RTF action apart from DocumentType, so a new document type
            // would need another route built the same way.
            var requestDto = new PatientMarketingDoumentRequestDto()
            {
                DocumentType = "text",
                BatchProcessUid = batchProcessUid,
                BatchProcessDetailUid = batchProcessDetailUid
            };
            var result = batchProcessPatientMarketingService.GetDocumentAsPdf(requestDto);
            return Ok(result);
        }
    }
}
