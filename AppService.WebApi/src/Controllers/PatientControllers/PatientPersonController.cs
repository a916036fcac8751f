/*
 * Serves the patient-portal HTTP endpoints that read one patient's record and update their
 * demographics. The record covers details, clinical lists, billing, appointments, orders,
 * pharmacies, thumbnails and rendered documents. Every action except the thumbnail-by-type
 * endpoint first asks the responsible-party validation service whether the current user may act
 * for the requested patient, and answers 403 Forbidden if not. Plain data comes straight from the
 * injected repositories and services. Document actions build a DocumentRequestSettings, pass it to
 * a document manager and map its IsSuccess result to 200 with the document or 500 with error
 * details. Attachment view and download also check attachment ownership and write an access audit
 * record before the document is returned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net;
using System.Web.Http;
using AppService.Core.Models.Billing;
using AppService.Core.Models.Common;
using AppService.Core.Models.History;
using AppService.Core.Models.Images;
using AppService.Core.Models.Patients;
using AppService.Core.Models.Patients.Results;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Repositories;
using AppService.Core.Repositories.PatientPortal;
using AppService.Core.Services.History;
using AppService.Core.Services.Patients;
using AppService.Core.Services.Security;
using AppService.Core.Services.Thumbnails;
using AppService.Core.Utilities;
using AppService.Frameworks.Validation;
using AppService.WebApi.Http;
using AppService.WebApi.Interfaces;
using AppService.WebApi.Models.Attachments;
using AppService.WebApi.Models.Documents;
using AppService.WebApi.Services.Documents;
using AppService.WebApi.Utilities;
using cyviRix.Prm.BusinessObject;
using Newtonsoft.Json.Linq;
using AppService.DataAccessLayer.Patients;

namespace AppService.WebApi.Controllers.PatientControllers
{
    /// <summary>
    /// Expose common Patient methods
    /// </summary>
    public class PatientPersonController : PatientPortalControllerBase
    {
        /// <summary>
        /// Used only by GetVisitSummaryUrl. The other document endpoints go through the document
        /// managers held in the fields below.
        /// </summary>
        private readonly IGeneratedDocumentService _generatedDocumentService;
        /// <summary>
        /// The main data source for most read actions: patient, allergies, billing, appointments,
        /// remarks, orders, attachments, visits and medications.
        /// </summary>
        private readonly IPatientRepository _patientRepository;
        private readonly IPatientService _patientService;
        private readonly IPatientDetailsRepository _patientDetailsRepository;
        /// <summary>
        /// Consulted at the start of every action with a patient id, before any data is read. A
        /// false answer stops the request with 403.
        /// </summary>
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;
        private readonly IThumbnailGenerator _thumbnailGenerator;
        private readonly IVisitDocumentManager _visitDocumentManager;
        private readonly ITestResultDocumentManager _testResultDocumentManager;
        /// <summary>
        /// Builds the complete chart document. It is keyed by a system GUID and the patient id
        /// rather than by a per-document id.
        /// </summary>
        private readonly ICompleteChartDocumentManager _completeChartDocumentManager;
        private readonly IAttachmentDocumentManager _attachmentDocumentManager;
        /// <summary>
        /// Written to only after an attachment has been successfully fetched for viewing or
        /// downloading, so failed or forbidden requests leave no audit record.
        /// </summary>
        private readonly IAuditPatientRepository _auditPatientRepository;

        /// <summary>Constructor for the Patient Controller</summary>
        public PatientPersonController(IGeneratedDocumentService generatedDocumentService,
            IPatientRepository patientRepository,
            IPatientService patientService,
            IPatientDetailsRepository patientDetailsRepository,
            IResponsiblePartyValidationService responsiblePartyValidationService,
            IThumbnailGenerator thumbnailGenerator,
            IVisitDocumentManager visitDocumentManager,
            ITestResultDocumentManager testResultDocumentManager,
            ICompleteChartDocumentManager completeChartDocumentManager,
            IAttachmentDocumentManager attachmentDocumentManager,
            IAuditPatientRepository auditPatientRepository)
        {
            // Each dependency is stored without a null check. A missing one only shows up as an
            // exception when an action that uses it runs.
            _generatedDocumentService = generatedDocumentService;
            _patientRepository = patientRepository;
            _patientService = patientService;
            _patientDetailsRepository = patientDetailsRepository;
            _responsiblePartyValidationService = responsiblePartyValidationService;
            _thumbnailGenerator = thumbnailGenerator;
            _visitDocumentManager = visitDocumentManager;
            _testResultDocumentManager = testResultDocumentManager;
            _completeChartDocumentManager = completeChartDocumentManager;
            _attachmentDocumentManager = attachmentDocumentManager;
            _auditPatientRepository = auditPatientRepository;
        }

        /// <summary>Get Patient for a given PatientId</summary>
        [Route("api/patient/v1/person/{id}")]
        [HttpGet]
        public PatientDto GetById(Guid id)
        {
            // This action's return type is PatientDto rather than IHttpActionResult, so it cannot
            // return StatusCode(...). Throwing HttpResponseException is how it produces the same
            // 403 as the other actions.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                throw new HttpResponseException(HttpStatusCode.Forbidden);
            }

            // The repository result is returned as is and serialized by Web API. This action
            // applies no further mapping or validation wrapper.
            return _patientRepository.Get(id);
        }

        /// <summary>Get available details for a specified Patient.</summary>
        [Route("api/patient/v1/person/{id}/details")]
        [HttpGet]
        public IHttpActionResult GetDetailsById(Guid id)
        {
            // The check runs before the repository is touched, so an unauthorized caller never
            // triggers a details lookup.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The repository call is handed to the base-class helper
            // HandleWithValidationActionResult as a lambda. The helper runs it and turns its
            // outcome into the HTTP response, so this action builds no result of its own.
            return HandleWithValidationActionResult(() => _patientDetailsRepository.GetPatientDetails(id));
        }

        /// <summary>Updates demographics for a specified Patient.</summary>
        [Route("api/patient/v1/person/{id}/details")]
        [HttpPut]
        public IHttpActionResult UpdateDemographicsById(Guid id, [Required]PatientDetailsDto patient)
        {
            // Authorization is checked against the route id before the body is used at all. A
            // forbidden caller's payload is never forwarded.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The update is for the patient of the route id checked above, whatever patient the
            // body names.
            patient.Id = id;
            // The overwritten Id goes to the repository through the same validation helper used by
            // GetDetailsById, so the response shape follows that helper.
            return HandleWithValidationActionResult(() => _patientDetailsRepository.CreateUpdateDemographicsRequest(patient));
        }

        /// <summary>Get Allergies for a given PatientId</summary>
        [Route("api/patient/v1/person/{id}/allergies")]
        [HttpGet]
        public IHttpActionResult GetAllergiesById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The allergy list goes back as is with 200. An empty list is still a successful
            // response.
            var patientAllergies = _patientRepository.GetAllergiesNeo(id);
            return Ok(patientAllergies);
        }

        /// <summary>Get Problems for a given PatientId</summary>
        [Route("api/patient/v1/person/{id}/problems")]
        [HttpGet]
        public IHttpActionResult GetProblemsById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The second argument is a fixed false for every portal request, so callers of this
            // route cannot change it.
            var patientProblems = _patientService.GetProblems(id, false);
            return Ok(patientProblems);
        }

        /// <summary>Get Immunizations for a given PatientId and immunization type</summary>
        [Route("api/patient/v1/person/{id}/immunizations")]
        [HttpGet]
        public IHttpActionResult GetImmunizationsById(Guid id, Guid immunizationType)
        {
            // immunizationType does not appear in the route template, so Web API binds it from the
            // query string, for example ?immunizationType=<guid>. Only the patient id is
            // authorized; the type is passed straight to the service.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var immunizations = _patientService.GetPatientImmunizations(id, immunizationType);
            return Ok(immunizations);
        }

        /// <summary>Get Procedures for a given PatientId</summary>
        [Route("api/patient/v1/person/{id}/procedures")]
        [HttpGet]
        public IHttpActionResult GetProceduresById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Procedures come from the patient service rather than the repository, like problems
            // and immunizations.
            var patientProcedures = _patientService.GetProcedures(id);
            return Ok(patientProcedures);
        }

        /// <summary>Get open bills and sessions for a specified PatientId.</summary>
        [Route("api/patient/v1/person/{id}/billing")]
        [HttpGet]
        public IHttpActionResult GetBillingById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // Billing goes through the validation helper like the details endpoints, unlike the
            // other list reads in this class, which return Ok directly.
            return HandleWithValidationActionResult(() => _patientRepository.GetBillingById(id));
        }

        /// <summary>Get the recent lab results for the specified PatientId.</summary>
        [Route("api/patient/v1/person/{id}/labresults")]
        [HttpGet]
        public IHttpActionResult GetLabResultsById(Guid id, [FromUri] bool? newlabs = false)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // The statuses come from a static default on the data-access PatientRepository, so the
            // caller cannot choose them. newlabs defaults to false when omitted, and "?? false"
            // also turns an explicit null binding into false. For example, no query string gives
            // false, while ?newlabs=true gives true.
            var results = _patientService.GetPatientLabResults(id, PatientRepository.DefaultPatientLabResultStatuses, newlabs ?? false);
            return Ok(results);
        }

        /// <summary>Get the recent appointments for the specified PatientId.</summary>
        [Route("api/patient/v1/person/{id}/appointments")]
        [HttpGet]
        public IHttpActionResult GetAppointmentsById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Appointments come straight from the repository wrapped in 200. No caching header is
            // added, unlike the pharmacy list.
            return Ok(_patientRepository.GetAppointments(id));
        }

        /// <summary>Retrieve the patient's active medications</summary>
        [Route("api/patient/v1/person/{id}/medications")]
        [HttpGet]
        public IHttpActionResult GetMedicationsById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // Returns the repository's medication list for the patient as it comes.
            var medications = _patientRepository.GetActivlanleRiations(id);
            return Ok(medications);
        }

        /// <summary>Gets a list of remarks for this patient.</summary>
        [Route("api/patient/v1/person/{id}/remarks")]
        [HttpGet]
        public IHttpActionResult GetRemarksById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // Remarks go back with 200 whatever the repository returns, including an empty list.
            return Ok(_patientRepository.GetRemarks(id));
        }

        #region Orders / Appointments

        /// <summary>Returns a list of open orders for the given PatientId</summary>
        [Route("api/patient/v1/person/{id}/orders")]
        [HttpGet]
        public IHttpActionResult GetPatientOrders(Guid id)
        { 
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            } 
            // Open orders are read from the repository after the usual access check and returned
            // with 200.
            return Ok(_patientRepository.GetOpenOrders(id));
        }

        #endregion
        #region Thumbnail

        /// <summary>Returns default thumbnail images based upon the type specified.</summary>
        [Route("api/patient/v1/person/thumbnail")]
        [HttpGet]
        public IHttpActionResult GetThumbnailByType([FromUri] string type, [FromUri] int? height = null, [FromUri] int? width = null)
        {
            // Any value whose upper-case form is not exactly FEMALE falls back to MALE. For
            // example, "female" gives FEMALE, while "F", "other" or "" give MALE. There is no
            // access check here because no patient is involved; only built-in images are served.
            var validType = type.ToUpper() == "FEMALE" ? "FEMALE" : "MALE";
            var thumbnail = new ImageDataDto
            {
                Data = validType == "FEMALE" ? ImageUtility.GetFemaleThumbnail() : ImageUtility.GetMaleThumbnail(),
            };

            // Resizing happens only when both height and width are given and the stock image has
            // data. If only one dimension is supplied, the image is returned at its original size.
            // Note that CreateThumbnail takes width before height, the reverse of the query
            // parameter order.
            if (height.HasValue && width.HasValue && thumbnail.Data != null)
            {
                thumbnail.Data = ImageUtilities.CreateThumbnail(thumbnail.Data, width.Value, height.Value);
            }

            // The image bytes are turned into an HttpResponseMessage from the current Request, so
            // the response is built as an image rather than serialized as JSON.
            var httpResponseMessage = ImageUtility.GetHttpResponseFromImage(Request, thumbnail);

            // The response gets a two-hour maximum age through the WithMaxAgeHours extension. The
            // stock images do not vary per patient.
            return ResponseMessage(httpResponseMessage)
                .WithMaxAgeHours(2);
        }

        /// <summary>Returns a thumbnail stored for the specified Patient.</summary>
        [Route("api/patient/v1/person/{id}/thumbnail")]
        [HttpGet]
        public IHttpActionResult GetThumbnailById(Guid id, [FromUri] string authToken = null, [FromUri]int? height = null, [FromUri]int? width = null)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The optional height and width go to the generator as they are, so resizing
            // decisions, including when only one is given, are left to it.
            var patientThumbnail = _thumbnailGenerator.GetPatientThumbnail(id, height, width);

            // No stored image gives 204 No Content rather than a default picture. A client that
            // wants the stock image has to call the thumbnail-by-type endpoint itself.
            if (patientThumbnail == null)
            {
                return StatusCode(HttpStatusCode.NoContent);
            }

            var response = ImageUtility.GetHttpResponseFromImage(Request, patientThumbnail);

            // Stored patient thumbnails get the same two-hour max age as the stock ones.
            return ResponseMessage(response)
                .WithMaxAgeHours(2);
        }

        #endregion
        #region Pharmacies

        /// <summary>Get Pharmacies matching possibly empty criteria</summary>
        [Route("api/patient/v1/person/{id}/pharmacy")]
        [HttpGet]
        public IHttpActionResult GetPharmacies(Guid id, string zip = null, string phoneNumber = null)
        {
            // The route id is used only for this access check. The pharmacy search below does not
            // receive it.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // zip and phoneNumber are both optional and are passed through as given, including
            // both null.
            var pharmacies = _patientService.GetPharmacies(zip, phoneNumber);
            return Ok(pharmacies);
        }

        /// <summary>Get Pharmacies used by the given PatientId</summary>
        [Route("api/patient/v1/person/{id}/pharmacies")]
        [HttpGet]
        public IHttpActionResult GePharmaciesById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            var pharmacies = _patientService.GetPatientPharmacies(id);
            // The patient's own pharmacy list is marked cacheable for ten minutes, a shorter
            // window than the two hours used for thumbnails.
            return Ok(pharmacies).WithMaxAgeMinutes(10.0);
        }

        #endregion

        #region Attachments
        /// <summary>Returns the attachment-pdf from the database.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/attachment-pdf/{attachmentId:guid}")]
        [HttpGet]
        public IHttpActionResult GetAttachmentPdf(Guid patientId, Guid attachmentId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The repository returns a result wrapper rather than throwing. Its IsSuccess flag
            // decides between 200 with the PDF and 500 with the wrapper's ErrorCode as the body.
            var attachmentPdf = _patientRepository.GetAttachmentPdf(patientId, attachmentId);
            if (!attachmentPdf.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, attachmentPdf.ErrorCode);
            }

            return Ok(attachmentPdf.Result);
        }

        /// <summary>Returns the observation order pdf.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/observation-order-pdf/{resultId:guid}")]
        [HttpGet]
        public IHttpActionResult GetObservationOrderPdf(Guid patientId, Guid resultId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // RetainOriginalFormat true asks for the document in its stored form rather than as a
            // rendered page. The result id serves as both the document id and the cache key.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentUid = resultId,
                CacheKey = resultId.ToString(),
                RetainOriginalFormat = true
            };

            // The patient id is passed next to the settings, so the manager receives both the
            // document and the patient it is requested for.
            var result = _testResultDocumentManager.GetObservationOrder(requestSettings, patientId);
            if (!result.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, result.ErrorCode);
            }

            return Ok(result.Result);
        }

        /// <summary>Returns a page image of the observation order.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/observation-order-pdf/{resultId:guid}")]
        [HttpGet]
        public IHttpActionResult GetObservationOrderPdf(Guid patientId, Guid resultId, int height, int width, int page)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Height, width and page describe the single page image to produce, with
            // RetainOriginalFormat false. The cache key is still only the result id, the same key
            // the original-format overload uses.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = resultId,
                CacheKey = resultId.ToString(),
                RetainOriginalFormat = false
            };

            var result = _testResultDocumentManager.GetObservationOrder(requestSettings, patientId);
            if (!result.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, result.ErrorCode);
            }

            return Ok(result.Result);
        }

        /// <summary>Returns the EDU Form reference-material-attachment for a portal patient.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/reference-material-attachment/{attachmentId:guid}")]
        [HttpGet]
        public IHttpActionResult GetEduFormAttachment(Guid patientId, Guid attachmentId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The route id is named attachmentId, but this endpoint fetches it with the same
            // repository call and the same false flag as GetAttachment below.
            var attachment = _patientRepository.GetAttachment(patientId, attachmentId, false);
            if (!attachment.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, attachment.ErrorCode);
            }
            return Ok(attachment.Result);
        }

        /// <summary>Returns a portal patient's attachment.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/attachment/{attachmentId:guid}")]
        [HttpGet]
        public IHttpActionResult GetAttachment(Guid patientId, Guid attachmentId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Failure gives 500 with the repository's ErrorCode. Unlike the view and download
            // endpoints, there is no separate ownership check here.
            var attachment = _patientRepository.GetAttachment(patientId, attachmentId, false);
            if (!attachment.IsSuccess)
            {
                return Content(HttpStatusCode.InternalServerError, attachment.ErrorCode);
            }
            return Ok(attachment.Result);
        }

        /// <summary>Returns a portal patient's attachment.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/view-attachment/{attachmentId:guid}")]
        [HttpGet]
        public IHttpActionResult GetAttachmentForViewing(Guid patientId, Guid attachmentId, [FromUri] int height, [FromUri] int width, [FromUri] int page)
        {
            // Both checks must pass. The ownership query runs only when the user check succeeds,
            // because || short-circuits. Either failure gives the same 403, so the caller cannot
            // tell a foreign attachment from a forbidden patient.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId)
                || !_patientRepository.VerifyAttachmentOwnership(patientId, attachmentId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // RetainOriginalFormat false plus height, width and page asks for one rendered page.
            // RetainPdfDocuments true is set only on this request in the class.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentUid = attachmentId,
                CacheKey = attachmentId.ToString(),
                RetainOriginalFormat = false,
                DocumentHeight = height,
                DocumentPageNumber = page,
                DocumentWidth = width,
                RetainPdfDocuments = true
            };

            // The manager's result carries IsSuccess, a ValidationResult with errors, and the
            // attachment DTO whose FileName feeds the audit text.
            var result = _attachmentDocumentManager.GetAttachmentDocument(requestSettings, patientId);
            if (!result.IsSuccess)
            {
                // Failure always gives 500. The body is the first validation error message when
                // there is at least one; otherwise it is an empty AttachmentDto, so a client may
                // receive either a string or an object.
                if (result.ValidationResult != null && result.ValidationResult.Errors != null &&
                    result.ValidationResult.Errors.Count > 0)
                {
                    return Content(HttpStatusCode.InternalServerError, result.ValidationResult.Errors[0].ErrorMessage);
                }
                else
                {
                    return Content(HttpStatusCode.InternalServerError, new AttachmentDto());
                }
            }
            // Builds the disclosure purpose text. For example, a FileName of "scan.pdf" gives
            // "Viewing an Attachment - scan.pdf", and a null FileName gives "Viewing an Attachment
            // - Unknown file".
            var auditDescription = "Viewing an Attachment - " + (result != null && result.Result.FileName != null ? result.Result.FileName : "Unknown file");

            // Each successful view is recorded as a portal disclosure of printed information with
            // an empty visit id. The record is written before the response is returned, so a
            // failure to write it means the document is not sent.
            _auditPatientRepository.AuditPatientAccess(patientId: patientId, visitId: Guid.Empty, disclosureMethod: RecordDisclosureAuditBase.DisclosureMethods.Portal, disclosureType: RecordDisclosureAuditBase.DisclosureTypes.PrintedInformation, isPortal: RecordDisclosureAuditBase.IsPortals.Yes, optionalDisclosurePurpose: auditDescription);
            // Reached only after the audit call returns, so the document goes out only once its
            // access has been recorded.
            return Ok(result.Result);
        }

        /// <summary>Returns a portal patient's attachment.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/download-attachment/{attachmentId:guid}")]
        [HttpGet]
        public IHttpActionResult GetAttachmentForDownloading(Guid patientId, Guid attachmentId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId)
                || !_patientRepository.VerifyAttachmentOwnership(patientId, attachmentId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // No height, width or page are set and RetainOriginalFormat is true, so the attachment
            // comes back in its stored form for download rather than as a page image.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentUid = attachmentId,
                CacheKey = attachmentId.ToString(),
                RetainOriginalFormat = true
            };

            var result = _attachmentDocumentManager.GetAttachmentDocument(requestSettings, patientId);
            if (!result.IsSuccess)
            {
                // Same error mapping as the view endpoint: the first validation message, or an
                // empty AttachmentDto when there are no errors, always with status 500.
                if (result.ValidationResult != null && result.ValidationResult.Errors != null &&
                    result.ValidationResult.Errors.Count > 0)
                {
                    return Content(HttpStatusCode.InternalServerError, result.ValidationResult.Errors[0].ErrorMessage);
                }
                else
                {
                    return Content(HttpStatusCode.InternalServerError, new AttachmentDto());
                }
            }

            // Same pattern as the view audit with a different prefix. For example, "report.docx"
            // gives "Downloading an Attachment - report.docx".
            var auditDescription = "Downloading an Attachment - " + (result != null && result.Result.FileName != null ? result.Result.FileName : "Unknown file");

            // Downloads are recorded with the same portal method and printed-information type as
            // views. Only the purpose text tells the two apart in the audit.
            _auditPatientRepository.AuditPatientAccess(patientId: patientId, visitId: Guid.Empty, disclosureMethod: RecordDisclosureAuditBase.DisclosureMethods.Portal, disclosureType: RecordDisclosureAuditBase.DisclosureTypes.PrintedInformation, isPortal: RecordDisclosureAuditBase.IsPortals.Yes, optionalDisclosurePurpose: auditDescription);
            return Ok(result.Result);
        }

        /// <summary>Returns the complete chart for the patient for PDF rendering.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/complete-chart")]
        [HttpGet]
        public IHttpActionResult GetCompleteChart(Guid patientId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The document id is a fixed system GUID shared by every patient, so the cache key
            // appends the patient id to it with no separator. That gives each patient's chart its
            // own cache entry, where a key of the GUID alone would be shared by all patients.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentUid = SystemGuid.ProductParameter_PatientPortal_ViewCompleteChart,
                CacheKey = $"{SystemGuid.ProductParameter_PatientPortal_ViewCompleteChart}{patientId}",
                RetainOriginalFormat = true
            };

            var result = _completeChartDocumentManager.GetCompleteChart(requestSettings, patientId);
            if (!result.IsSuccess)
            {
                // The null-conditional chain yields null when ValidationResult or Errors is null.
                // Null > 0 is false, so those cases fall through to the empty DTO, matching the
                // longer explicit checks used elsewhere.
                if (result.ValidationResult?.Errors?.Count > 0)
                {
                    return Content(HttpStatusCode.InternalServerError, result.ValidationResult.Errors[0].ErrorMessage);
                }
                else
                {
                    // With no validation errors, the 500 body is an empty PatientCompleteChartDto
                    // rather than a message.
                    return Content(HttpStatusCode.InternalServerError, new PatientCompleteChartDto());
                }
            }

            return Ok(result.Result);
        }

        /// <summary>Returns a capture of the complete chart for the patient for viewing.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/complete-chart")]
        [HttpGet]
        public IHttpActionResult GetCompleteChart(Guid patientId, int height, int width, int page)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            
            // The cache key matches the full-chart overload's key exactly, so the page image and
            // the original-format chart request the same cached entry from the manager.
            var requestSettings = new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = SystemGuid.ProductParameter_PatientPortal_ViewCompleteChart,
                CacheKey = $"{SystemGuid.ProductParameter_PatientPortal_ViewCompleteChart}{patientId}",
                RetainOriginalFormat = false
            };

            var result = _completeChartDocumentManager.GetCompleteChart(requestSettings, patientId);
            if (!result.IsSuccess)
            {
                if (result.ValidationResult != null && result.ValidationResult.Errors != null &&
                    result.ValidationResult.Errors.Count > 0)
                {
                    return Content(HttpStatusCode.InternalServerError,result.ValidationResult.Errors[0].ErrorMessage);
                }
                else
                {
                    return Content(HttpStatusCode.InternalServerError,new PatientCompleteChartDto());
                }
            }
            return Ok(result.Result);
        }

        /// <summary>Retrieves the visit summaries that belong to a given PatientId.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/visit-summaries")]
        [HttpGet]
        public IHttpActionResult GetVisitSummariesByPatientId(Guid patientId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // This hyphenated route reads visit summaries from the patient service. The
            // unhyphenated /visitsummaries route further down reads them from the repository.
            return Ok(_patientService.GetVisitSummaries(patientId));
        }

        /// <summary>Returns the visit summary for the patient for PDF rendering.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/visit-summary/{visitId:guid}")]
        [HttpGet]
        public IHttpActionResult GetVisitSummary(Guid patientId,Guid visitId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The visit id is the document id. Unlike the chart, attachment and observation-order
            // requests, these settings set no CacheKey.
            var requestSettings = new DocumentRequestSettings
            {              
                DocumentUid = visitId,
                RetainOriginalFormat = true
            };

            // Failures go through the same two-way mapping as the chart endpoints, including the
            // empty PatientCompleteChartDto body when there are no validation errors.
            var result = _visitDocumentManager.GetVisitSummary(requestSettings, patientId);
            if (!result.IsSuccess)
            {
                if (result.ValidationResult != null && result.ValidationResult.Errors != null &&
                    result.ValidationResult.Errors.Count > 0)
                {
                    return Content(HttpStatusCode.InternalServerError, result.ValidationResult.Errors[0].ErrorMessage);
                }
                else
                {
                    return Content(HttpStatusCode.InternalServerError, new PatientCompleteChartDto());
                }
            }

            return Ok(result.Result);
        }

        /// <summary> Returns the Visit Summary Generated Document Asset Url</summary>
        [Route("api/patient/v1/person/{patientId:guid}/visit-summary-url/{visitId:guid}")]
        [HttpGet]
        public IHttpActionResult GetVisitSummaryUrl(Guid patientId, Guid visitId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // The current Request is handed to the service along with both ids. The value it
            // returns is sent back with 200 without any success check.
            var result = _generatedDocumentService.GetVisitSummaryUrl(Request, patientId, visitId);
            return Ok(result);
        }

        /// <summary> Returns a page image of the visit summary</summary>
        [Route("api/patient/v1/person/{patientId:guid}/visit-summary/{visitId:guid}")]
        [HttpGet]
        public IHttpActionResult GetVisitSummaryImage(Guid patientId, Guid visitId, int height, int width, int page)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            var requestSettings = new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = visitId,
                RetainOriginalFormat = false
            };

            // Same manager call as the PDF form; only the settings differ. The same error mapping
            // applies.
            var result = _visitDocumentManager.GetVisitSummary(requestSettings, patientId);
            if (!result.IsSuccess)
            {
                if (result.ValidationResult != null && result.ValidationResult.Errors != null &&
                    result.ValidationResult.Errors.Count > 0)
                {
                    return Content(HttpStatusCode.InternalServerError, result.ValidationResult.Errors[0].ErrorMessage);
                }
                else
                {
                    return Content(HttpStatusCode.InternalServerError, new PatientCompleteChartDto());
                }
            }

            return Ok(result.Result);
        }
        #endregion
        #region Visits

        /// <summary>Returns the recent visits for an individual patient.</summary>
        [Route("api/patient/v1/person/{id}/recentvisits")]
        [HttpGet]
        public IHttpActionResult GetVisitsById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // Recent visits come straight from the repository after the access check.
            return Ok(_patientRepository.GetRecentVisits(id));
        }

        /// <summary>Returns a list of all summarised visits for a patient.</summary>
        [Route("api/patient/v1/person/{id}/visitsummaries")]
        [HttpGet]
        public IHttpActionResult GetVisitSummariesById(Guid id)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(id))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }

            // Repository-backed list behind the unhyphenated route, distinct from the
            // service-backed /visit-summaries endpoint above.
            var result = _patientRepository.GetVisitSummaries(id);
            return Ok(result);
        }
        #endregion
        #region Reference Material

        /// <summary> Returns the reference material for the current patient based on the test name</summary>
        [Route("api/patient/v1/person/{patientId:guid}/reference-material")]
        [HttpGet]
        public IHttpActionResult GetReferenceMaterial([FromUri]ReportRequestDto reportRequestDto)
        {
            // The whole request is bound from the URI into one DTO, and access is checked against
            // the DTO's PatientId, not a separate route parameter. If that property does not carry
            // the patient the caller asked about, the check covers a different patient.
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(reportRequestDto.PatientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // The full DTO, including the test name it carries, goes to the service unchanged.
            var result = _patientService.GetReferenceMaterial(reportRequestDto);
            return Ok(result);
        }

        #endregion

        #region Medication Allergies

        /// <summary>Returns medication allergies for the Patient.</summary>
        [Route("api/patient/v1/person/{patientId:guid}/medication-allergies")]
        [HttpGet]
        public IHttpActionResult GetMedicationAllergies(Guid patientId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // Medication allergies come from the patient service, separate from the
            // repository-backed general allergy endpoint GetAllergiesById.
            var medicationAllergies = _patientService.GetMedicationAllergies(patientId);
            return Ok(medicationAllergies);
        }

        #endregion

        #region Charts

        /// <summary>Returns a list of chart documents by patient id that can be viewed through the patient portal</summary>
        [Route("api/patient/v1/person/{patientId:guid}/documents")]
        [HttpGet]
        public IHttpActionResult GetChartDocumentListByPatientId(Guid patientId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return StatusCode(HttpStatusCode.Forbidden);
            }
            // The service decides which chart documents are portal-visible. This action only
            // authorizes the patient and returns the list with 200.
            var result = _patientService.GetChartDocumentListByPatientId(patientId);
            return Ok(result);
        }
        #endregion
    }
}
