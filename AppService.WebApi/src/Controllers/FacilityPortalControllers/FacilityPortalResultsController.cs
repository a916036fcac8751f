/*
 * Serves lab results and result-related documents to facility portal users, and every action
 * requires the view lab result permission through its attribute. The results search and the
 * observation order PDF first ask the security repository whether the user can access the patient,
 * and a refusal returns 403 before any data is fetched. The document actions build a
 * DocumentRequestSettings keyed on the requested id and hand it to one of three document managers.
 * Each manager returns a response whose success or null state picks between a payload and an error
 * status.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.Core.Models.Patients;
using AppService.Core.Repositories;
using AppService.Core.Repositories.FacilityPortal;
using AppService.Core.Security;
using AppService.Core.Services.Security;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Interfaces;
using AppService.WebApi.Models.Documents;
using AppService.WebApi.Services.Documents;
using AppService.WebApi.Utilities;

namespace AppService.WebApi.Controllers.FacilityPortalControllers
{
    /// <summary>
    /// Controller for Facility Portal Test Results
    /// </summary>
    [RoutePrefix("api/facility/v1")]
    public class FacilityPortalResultsController : FacilityPortalControllerBase
    {
        private readonly IFacilityPortalResultsRepository _resultsRepository;
        private readonly IFacilityPortalSecurityRepository _facilityPortalSecurityRepository;
        private readonly IAttachmentRepository _attachmentRepository;
        private readonly IGeneratedDocumentService _generatedDocumentService;
        private readonly IProviderAttachmentDocumentManager _providerAttachmentDocumentManager;
        private readonly IAttachmentDocumentManager _attachmentDocumentManager;
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;
        private readonly ITestResultDocumentManager _testResultDocumentManager;

        /// <summary>
        /// Each dependency is stored once here and only read afterwards, so actions share no other
        /// state between requests.
        /// </summary>
        public FacilityPortalResultsController(IFacilityPortalResultsRepository resultsRepository, IFacilityPortalSecurityRepository facilityPortalSecurityRepository, IAttachmentRepository attachmentRepository, IGeneratedDocumentService generatedDocumentService, IProviderAttachmentDocumentManager providerAttachmentDocumentManager, IAttachmentDocumentManager attachmentDocumentManager, IResponsiblePartyValidationService responsiblePartyValidationService, ITestResultDocumentManager testResultDocumentManager)
        {
            _resultsRepository = resultsRepository;
            _facilityPortalSecurityRepository = facilityPortalSecurityRepository;
            _attachmentRepository = attachmentRepository;
            _generatedDocumentService = generatedDocumentService;
            _providerAttachmentDocumentManager = providerAttachmentDocumentManager;
            _attachmentDocumentManager = attachmentDocumentManager;
            _responsiblePartyValidationService = responsiblePartyValidationService;
            _testResultDocumentManager = testResultDocumentManager;
        }

        /// <summary>
        /// Gets Patient Results for the FacilityPortal given the right filters
        /// </summary>
        /// <param name="searchDto"></param>
        /// <returns></returns>
        [Route("results")]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.CviewLabResult })]
        [HttpPost]
        public IHttpActionResult GetPatientLabResults(FacilityPatientResultsSearchDto searchDto)
        {
            // The check runs before the search, so a denied user gets a bare 403 and GetResults is
            // never called.
            if (!_facilityPortalSecurityRepository.CanFacilityUserAccessPatient(searchDto.PatientUid, true))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Unlike most endpoints in these controllers, the search result goes straight to Ok
            // instead of through HandleWithValidationActionResult, so it is returned with 200
            // whatever it contains.
            var commandResult = _resultsRepository.GetResults(searchDto);

            return Ok(commandResult);
        }

        /// <summary>
        /// Gets the Attachment for Result
        /// </summary>
        /// <param name="id">Id of the result note</param>
        /// <returns>Attachment</returns>
        [Route("results/attachmentdata/{id}")]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.CviewLabResult })]
        [HttpGet]
        public HttpResponseMessage GetAttachmentById(Guid id)
        {
            // The cache key is the id's string form, so for a given attachment id the key is
            // always the same text; RetainPdfDocuments is set here, while the download actions
            // below set RetainOriginalFormat instead.
            var settings = new DocumentRequestSettings
            {
                DocumentUid = id,
                RetainPdfDocuments = true,
                CacheKey = id.ToString()
            };
            var attachmentResponse = _providerAttachmentDocumentManager.GetAttachment(settings);

            // Only a null response maps to 404; any non-null response has its Result passed on.
            if (attachmentResponse == null)
            {
                return new HttpResponseMessage(HttpStatusCode.NotFound);
            }

            // This action returns a raw HttpResponseMessage, so AttachmentUtility builds the whole
            // response from the current Request and the attachment.
            return AttachmentUtility.GetHttpResponseFromAttachment(Request, attachmentResponse.Result); 
        }

        /// <summary>
        /// Gets the URI to stream the attachment.
        /// </summary>
        /// <param name="id">Id of the result attachments</param>
        /// <returns>Attachment</returns>
        [Route("results/attachment-handler/{id}")]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.CviewLabResult })]
        [HttpGet]
        public IHttpActionResult GetAttachmentHandler(Guid id)
        {
            // The id goes to the attachment repository unchanged, with no patient access check,
            // and the helper shapes the outcome.
            return HandleWithValidationActionResult(() =>  _attachmentRepository.GetAttachmentHandlerAQN(id));
        }

        /// <summary>
        /// Gets the bytes of an attachment for download
        /// </summary>
        /// <param name="attachmentId">Id of the result attachments to download</param>
        /// <returns>attachment</returns>
        [Route("results/download-attachment/{attachmentId:guid}")]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.CviewLabResult })]
        [HttpGet]
        public IHttpActionResult GetAttachmentForDownloading(Guid attachmentId)
        {
            var settings = new DocumentRequestSettings
            {
                DocumentUid = attachmentId,
                CacheKey = attachmentId.ToString(),
                RetainOriginalFormat = true
            };
            // Guid.Empty fills the second argument here, whereas the observation order call passes
            // the patient id in the matching position.
            var attachmentResponse = _attachmentDocumentManager.GetAttachmentDocument(settings, Guid.Empty);

            if (!attachmentResponse.IsSuccess)
            {
                // The null-conditional guards both a missing ValidationResult and a missing error
                // list, so either case falls through to the generic 500 below.
                if (attachmentResponse.ValidationResult?.Errors != null &&
                    attachmentResponse.ValidationResult.Errors.Count > 0)
                {
                    // Only the first error's message is returned; with three errors, for example,
                    // only Errors[0].ErrorMessage reaches the caller, still with status 500.
                    return
                        Content(HttpStatusCode.InternalServerError, attachmentResponse.ValidationResult.Errors[0].ErrorMessage);
                }

                // A failure that carries no errors still returns 500, with an empty AttachmentDto
                // as the body.
                return Content(HttpStatusCode.InternalServerError,
                    new Models.Attachments.AttachmentDto());
            }


            // On success only the Result payload is sent, with 200.
            return Ok(attachmentResponse.Result);
        }

        /// <summary>
        /// Gets the bytes of an observation order attachment for download
        /// </summary>
        /// <param name="resultId">Id of result to download</param>
        /// <param name="patientId">Id of the patient</param>
        /// <returns>attachment</returns>
        [Route("results/observation-order-pdf/{resultId:guid}/{patientId:guid}")]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.CviewLabResult })]
        [HttpGet]
        public IHttpActionResult GetObservationOrderPdf(Guid resultId, Guid patientId)
        {
            // The patient id comes from the route, so the access check uses the caller's claimed
            // patient together with the result id.
            if (!_facilityPortalSecurityRepository.CanFacilityUserAccessPatient(patientId, true))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var settings = new DocumentRequestSettings
            {
                DocumentUid = resultId,
                CacheKey = resultId.ToString(),
                RetainOriginalFormat = true
            };

            // The patient id is passed alongside the settings, so the manager receives both the
            // result and the patient it is requested for.
            var result = _testResultDocumentManager.GetObservationOrder(settings, patientId);
            if (!result.IsSuccess)
            {
                // Failure here returns the ErrorCode as the 500 body, not a validation message as
                // the download action does.
                return Content(HttpStatusCode.InternalServerError, result.ErrorCode);
            }

            return Ok(result.Result);
        }

        /// <summary>
        /// Gets the Url for the visit summary directly.
        /// </summary>
        /// <param name="id">Id of the result note</param>
        /// <returns>Attachment Url</returns>
        [Route("results/attachments-url/{id}")]
        [FacilityPortalAuthorize(Permissions = new[] { Permission.CviewLabResult })]
        [HttpGet]
        public IHttpActionResult GetVisitSummaryUrl(Guid id)
        {
            // The URL is built from the current Request and the id alone; no document manager or
            // access check is involved, and the URL is returned with 200.
            var visitSummaryUrl = _generatedDocumentService.GetAttachmentUrl(Request, id);
            return Ok(visitSummaryUrl);
        }
    }
}
