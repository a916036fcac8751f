/*
 * Lets a patient-portal user list practice forms, record when a form attachment was downloaded or
 * uploaded, fetch the attachment file or a rendered page of it, and submit an approval message.
 * Each action takes a patient or user id, asks IResponsiblePartyValidationService whether the
 * current user may act for it, and answers 403 Forbidden when not. Listing, the date updates and
 * the approval go through HandleWithValidationActionResult in the base class. The two attachment
 * reads build DocumentRequestSettings keyed by the attachment id and map any failure to a 500
 * response.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using System.Net;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories;
using AppService.Core.Services.Security;
using AppService.WebApi.Services.Documents;
using AppService.DataAccessLayer.PracticeForms;
using AppService.Core.Models.Messages.Commands;
using AppService.WebApi.Utilities;
using AppService.WebApi.Models.Documents;
using AppService.WebApi.Models.Attachments;

namespace AppService.WebApi.Controllers.PatientControllers
{
    /// <summary>
    /// Practice Form Patient Controller
    /// </summary>
    public class PatientFormController : PatientPortalControllerBase
    {
        #region Private Fields
        /// <summary>
        /// Consulted at the top of every action, before any repository, manager or service call.
        /// </summary>
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;
        /// <summary>
        /// Form listing plus the download and upload date stamps.
        /// </summary>
        private readonly IPracticeFormRepository _practiceFormRepository;
        /// <summary>
        /// Retrieves a patient's form attachment, either as the original file or as a page sized by
        /// height and width.
        /// </summary>
        private readonly IAttachmentDocumentManager _attachmentDocumentManager;
        /// <summary>
        /// Creates the approval message submitted through PostPortalMessage.
        /// </summary>
        private readonly IPracticeFormService _practiceFormService;
        #endregion

        #region Public Methods
        /// <summary>
        ///Patient Practice Form Controller Constructor
        /// </summary>
        /// <param name="responsiblePartyValidationService"></param>
        /// <param name="practiceFormRepository"></param>
        /// <param name="attachmentDocumentManager"></param>
        /// <param name="practiceFormService"></param>
        public PatientFormController(IResponsiblePartyValidationService responsiblePartyValidationService, IPracticeFormRepository practiceFormRepository, IAttachmentDocumentManager attachmentDocumentManager, IPracticeFormService practiceFormService)
        {
            _responsiblePartyValidationService = responsiblePartyValidationService;
            _practiceFormRepository = practiceFormRepository;
            _attachmentDocumentManager = attachmentDocumentManager;
            _practiceFormService = practiceFormService;
        }
            
         /// <summary>
        /// HttpGet returns list of practice forms
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="searchCriteria"></param>
        /// <returns>List of ViewPracticeFormDto</returns>
        [Route("api/patient/v1/patients/{userId:guid}/forms/")]
        [HttpGet]
        public IHttpActionResult GetPracticeFormsPatient(Guid userId, [FromUri]PracticeFormSearchDto searchCriteria)
        {
            // A refused caller gets an empty 403, and the form list is never queried.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(userId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The type argument is given explicitly as List<ViewPracticeFormDto>, so the
            // base-class helper is called with that result type.
            return HandleWithValidationActionResult<List<ViewPracticeFormDto>>(() => _practiceFormRepository.GetPracticeFormsPatient(userId, searchCriteria));
        }

        /// <summary>
        /// HttpPut updates Date form downloaded
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="attachmentId"></param>
        /// <param name="updateDto"></param>
        /// <returns>IEnumerable of updated ViewPracticeFormDto</returns>
        [Route("api/patient/v1/patients/{patientId:guid}/forms-attachment/{attachmentId:guid}/update-download-date")]
        [HttpPut]
        public IHttpActionResult UpdatePracticeFormDownloadDate(Guid patientId, Guid attachmentId, UpdatePracticeFormDto updateDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Only RelPracticeFormPatientId is read from the body. The download stamp is
            // identified by it together with patientId and attachmentId from the route.
            return HandleWithValidationActionResult(() => _practiceFormRepository.UpdateLastDownloadedByPortalDate(patientId, attachmentId, updateDto.RelPracticeFormPatientId));
        }

        /// <summary>
        /// HttpPut updates Date form uploaded
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="attachmentId"></param>
        /// <param name="updateDto"></param>
        /// <returns>IEnumerable of updated ViewPracticeFormDto</returns>
        [Route("api/patient/v1/patients/{patientId:guid}/forms-attachment/{attachmentId:guid}/update-upload-date")]
        [HttpPut]
        public IHttpActionResult UpdatePracticeFormUploadDate(Guid patientId, Guid attachmentId, UpdatePracticeFormDto updateDto)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Mirror of the download stamp: it writes the upload date using the same three
            // identifiers.
            return HandleWithValidationActionResult(() => _practiceFormRepository.UpdateLastUploadedByPortalDate(patientId, attachmentId, updateDto.RelPracticeFormPatientId));
        }

        #endregion

        #region Get Attachment Document
        /// <summary>
        /// HttpGet returns the practice form
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="attachmentId"></param>
        /// <param name="relPracticeFormPatientId"></param>
        /// <returns>IHttpActionResult</returns>
        [Route("api/patient/v1/patients/{patientId:guid}/forms-attachment/{attachmentId:guid}")]
        [HttpGet]
        public IHttpActionResult GetAttachmentDocument(Guid patientId, Guid attachmentId, Guid relPracticeFormPatientId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The attachment id serves as both DocumentUid and the CacheKey string.
            // RetainOriginalFormat true is set, and no size or page is given.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentUid = attachmentId,
                CacheKey = attachmentId.ToString(),
                RetainOriginalFormat = true
            };
            
            // patientId and relPracticeFormPatientId are passed alongside the settings rather than
            // inside them.
            var fileResult = _attachmentDocumentManager.GetPracticeFormAttachmentDocument(requestSettings, patientId, relPracticeFormPatientId);
            if (!fileResult.IsSuccess)
            {
                // Either way the status is 500. The body is the first validation error's message
                // when ValidationResult holds at least one error, otherwise an empty
                // AttachmentDto. For example, with two errors only Errors[0].ErrorMessage reaches
                // the client.
                return fileResult.ValidationResult != null
                && fileResult.ValidationResult.Errors != null
                && fileResult.ValidationResult.Errors.Count > 0 ? Content(HttpStatusCode.InternalServerError, fileResult.ValidationResult.Errors[0].ErrorMessage)
                : Content(HttpStatusCode.InternalServerError, new AttachmentDto());
            }
            return Ok(fileResult.Result);

        }

        /// <summary>
        /// HttpGet returns the practice form
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="attachmentId"></param>
        /// <param name="relPracticeFormPatientId"></param>
        /// <param name="height"></param>
        /// <param name="width"></param>
        /// <param name="page"></param>
        /// <returns>IHttpActionResult</returns>
        [Route("api/patient/v1/patients/{patientId:guid}/forms-attachment/{attachmentId:guid}")]
        [HttpGet]
        public IHttpActionResult GetAttachmentDocument(Guid patientId, Guid attachmentId, Guid relPracticeFormPatientId, int height, int width, int page)
        {
            // Shares its route with the overload above. Web API picks this one when height, width
            // and page are all present in the query string, since all its parameters can then be
            // bound.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Same DocumentUid and CacheKey as the original-format read, but with
            // RetainOriginalFormat false and the requested height, width and page.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = attachmentId,
                CacheKey = attachmentId.ToString(),
                RetainOriginalFormat = false
            };
            
            var fileResult = _attachmentDocumentManager.GetPracticeFormAttachmentDocument(requestSettings, patientId, relPracticeFormPatientId);
            if (!fileResult.IsSuccess)
            {
                // Same failure mapping as the overload above: the first validation message if
                // there is one, otherwise an empty AttachmentDto, always with status 500.
                return fileResult.ValidationResult != null
                && fileResult.ValidationResult.Errors != null
                && fileResult.ValidationResult.Errors.Count > 0 ? Content(HttpStatusCode.InternalServerError, fileResult.ValidationResult.Errors[0].ErrorMessage)
                : Content(HttpStatusCode.InternalServerError, new AttachmentDto());
            }
            return Ok(fileResult.Result);

        }

        /// <summary>
        /// HttpPost adds Practice Form Approval Attachment message
        /// </summary>
        /// <param name="patientId"></param>
        /// <param name="model"></param>
        /// <returns>IHttpActionResult</returns>
        [Route("api/patient/v1/patients/{patientId:guid}/forms-attachment/create-approval")]
        [HttpPost]
        public IHttpActionResult PostPortalMessage(Guid patientId, CreatePracticeFormApprovalMessageCommandDto model)
        {            
            // The check uses the route's patientId; the command model is passed on exactly as
            // received.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // Message creation runs through the base-class helper, which builds the response from
            // its result.
            return HandleWithValidationActionResult(() => _practiceFormService.CreatePracticeFormApprovalMessage(model));
        }
        
        #endregion
    }

}
