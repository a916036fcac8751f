/*
 * Serves a patient's attachments to the portal, either as the document itself or as a generated
 * URL. Every action first checks through IResponsiblePartyValidationService that the caller may
 * act for the route's patientId. If not, it returns 403 before anything is loaded. The two
 * GetAttachmentById overloads share one route, and Web API picks between them by the query
 * parameters supplied: height, width and page, or retainOriginalFormat. Both build
 * DocumentRequestSettings for the attachment id, fetch through IProviderAttachmentDocumentManager
 * and turn the result into a response with AttachmentUtility.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Interfaces;
using AppService.WebApi.Models.Documents;
using AppService.WebApi.Services.Documents;
using AppService.WebApi.Utilities;
using AppService.Core.Services.Security;

namespace AppService.WebApi.Controllers.PatientControllers
{
    public class PatientsAttachmentController : PatientPortalControllerBase
    {
        private readonly IGeneratedDocumentService           _generatedDocumentService;
        private readonly IProviderAttachmentDocumentManager  _providerAttachmentDocumentManager;
        private readonly IResponsiblePartyValidationService _responsiblePartyValidationService;

        public PatientsAttachmentController(IGeneratedDocumentService          generatedDocumentService,
                                            IProviderAttachmentDocumentManager providerAttachmentDocumentManager, IResponsiblePartyValidationService responsiblePartyValidationService)
        {
            _generatedDocumentService           = generatedDocumentService;
            _providerAttachmentDocumentManager  = providerAttachmentDocumentManager;
            _responsiblePartyValidationService = responsiblePartyValidationService;
        }

        [Route("api/patient/v1/patients/{patientId:Guid}/attachments/{id}")]
        [HttpGet]
        public HttpResponseMessage GetAttachmentById(Guid id, Guid patientId, float height, float width, int page, bool inLinePdf= false, bool forceDBRead = false, [FromUri]string authToken = null)
        {

            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return new HttpResponseMessage(HttpStatusCode.Forbidden);
            }

            // CacheKey uses only the attachment id. Requests for the same id with different
            // height, width or page values therefore share one key.
            var documentRequestSettings = new DocumentRequestSettings
                                      {
                                          DocumentHeight = height,
                                          DocumentWidth = width,
                                          DocumentPageNumber = page,
                                          DocumentUid = id,
                                          RetainPdfDocuments = inLinePdf,
                                          CacheKey = id.ToString()
                                      };

            var attachmentDto = _providerAttachmentDocumentManager.GetAttachment(documentRequestSettings, forceDBRead);

            // A null from the manager becomes 404. Otherwise its Result value is handed to
            // AttachmentUtility to build the HTTP response.
            if (attachmentDto == null)
                return new HttpResponseMessage(HttpStatusCode.NotFound);

            return AttachmentUtility.GetHttpResponseFromAttachment(Request, attachmentDto.Result);
        }

        [Route("api/patient/v1/patients/{patientId:Guid}/attachments/{id}")]
        [HttpGet]
        public HttpResponseMessage GetAttachmentById(Guid id, Guid patientId, bool retainOriginalFormat, [FromUri]string authToken = null)
        {

            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return new HttpResponseMessage(HttpStatusCode.Forbidden);
            }

            // Size and page are fixed at zero, and retainOriginalFormat decides the format
            // instead. Unlike the other overload, a forced database read is never requested here.
            var documentRequestSettings = new DocumentRequestSettings
                                      {
                                          DocumentHeight = 0,
                                          DocumentWidth = 0,
                                          DocumentPageNumber = 0,
                                          RetainOriginalFormat = retainOriginalFormat,
                                          DocumentUid = id,
                                          CacheKey = id.ToString()
                                      };

            var attachmentDto = _providerAttachmentDocumentManager.GetAttachment(documentRequestSettings, false);

            if (attachmentDto == null)
                return new HttpResponseMessage(HttpStatusCode.NotFound);

            return AttachmentUtility.GetHttpResponseFromAttachment(Request, attachmentDto.Result);
        }

        [Route("api/patient/v1/patients/{patientId:Guid}/attachments-url/{id}")]
        [HttpGet]
        public IHttpActionResult GetAttachmentUrl(Guid id, Guid patientId)
        {
            if (!_responsiblePartyValidationService.ValidateCurrentUserRequest(patientId))
            {
                return this.StatusCode(HttpStatusCode.Forbidden);
            }

            var generatedAttachmentUrl = _generatedDocumentService.GetAttachmentUrl(Request, id);

            // The generated URL is returned with 200 without any null check.
            return this.Ok(generatedAttachmentUrl);
        }
    }
}
