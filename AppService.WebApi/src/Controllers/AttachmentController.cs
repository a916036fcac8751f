/*
 * Serves attachment data over HTTP: rendered pages or whole files through the provider attachment
 * document manager, thumbnails and raw content from the attachment repository, and a URL from the
 * generated document service. The content actions build a DocumentRequestSettings from the route
 * id and query values, ask the manager for a result, and hand the attachment to AttachmentUtility
 * to build the response message. A null manager result becomes 404, while a missing thumbnail
 * becomes 204. Handler lookup, saving and raw content reads go straight to the repository through
 * HandleWithValidationActionResult.
 */
using System;
using System.Web.Http;
using Neo.Core;
using AppService.Core.Repositories;
using System.IO.Compression;
using AppService.Core.Models.Attachments;
using AppService.Core.Services.Users;
using AppService.Core.Utilities;
using AppService.WebApi.Utilities;
using AppService.WebApi.Interfaces;
using AppService.WebApi.Models.Attachments;
using System.Net;
using AppService.WebApi.Services.Documents;
using AppService.WebApi.Models.Documents;
using System.Net.Http;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers
{
    public class AttachmentController : PrmControllerBase
    {
        private readonly IAttachmentRepository _attachmentRepository;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IGeneratedDocumentService _generatedDocumentService;
        private readonly IProviderAttachmentDocumentManager _providerAttachmentDocumentManager;

        public AttachmentController(IAttachmentRepository attachmentRepository, ICurrentUserContext currentUserContext,
            IGeneratedDocumentService generatedDocumentService, IProviderAttachmentDocumentManager providerAttachmentDocumentManager)
        {
            _attachmentRepository = attachmentRepository;
            _currentUserContext = currentUserContext;
            _generatedDocumentService = generatedDocumentService;
            _providerAttachmentDocumentManager = providerAttachmentDocumentManager;
        }

        /// <summary>
        /// Two actions share this route. Web API picks this one when the request carries height,
        /// width and page, and the other when it carries retainOriginalFormat.
        /// </summary>
        [Route("api/v1/attachments/{id}")]
        [HttpGet]
        public HttpResponseMessage GetAttachmentById(Guid id, float height, float width, int page, bool inLinePdf = false,
            bool forceDBRead = false, [FromUri] string authToken = null)
        {
            // The id doubles as the cache key, so every size and page of one attachment uses the
            // same key string. inLinePdf is passed on as RetainPdfDocuments.
            var documentRequestSettings = new DocumentRequestSettings
            {
                DocumentHeight = height,
                DocumentWidth = width,
                DocumentPageNumber = page,
                DocumentUid = id,
                RetainPdfDocuments = inLinePdf,
                CacheKey = id.ToString()
            };

            // forceDBRead defaults to false here, whereas the content action always passes true.
            var serviceResult = _providerAttachmentDocumentManager.GetAttachment(documentRequestSettings, forceDBRead);

            if (serviceResult == null)
            {
                return new HttpResponseMessage(HttpStatusCode.NotFound);
            }

            return AttachmentUtility.GetHttpResponseFromAttachment(Request, serviceResult.Result);
        }

        [Route("api/v1/attachments/{id}")]
        [HttpGet]
        public HttpResponseMessage GetAttachmentById(Guid id, bool retainOriginalFormat, [FromUri] string authToken = null)
        {
            // Height, width and page are set to zero because this overload takes none of them from
            // the caller; only RetainOriginalFormat varies.
            var documentRequestSettings = new DocumentRequestSettings
            {
                DocumentHeight = 0,
                DocumentWidth = 0,
                DocumentPageNumber = 0,
                RetainOriginalFormat = retainOriginalFormat,
                DocumentUid = id,
                CacheKey = id.ToString()
            };

            var serviceResult = _providerAttachmentDocumentManager.GetAttachment(documentRequestSettings);

            if (serviceResult == null)
            {
                return new HttpResponseMessage(HttpStatusCode.NotFound);
            }

            return AttachmentUtility.GetHttpResponseFromAttachment(Request, serviceResult.Result);
        }

        [Route("api/v1/attachments/{id}/thumbnail")]
        [HttpGet]
        public HttpResponseMessage GetAttachmentThumbnailById(Guid id, [FromUri] int? height = null, [FromUri] int? width = null)
        {
            var thumbnail = _attachmentRepository.GetAttachmentThumbnailById(id);
            // A missing thumbnail record yields 204 No Content, not the 404 that the other read
            // actions return.
            if (thumbnail == null)
            {
                return new HttpResponseMessage(HttpStatusCode.NoContent);
            }

            // A record with no image bytes gets the generic file icon instead, with its extension
            // and file name switched to PNG to match.
            if (thumbnail.Data == null)
            {
                thumbnail.Data = ImageUtility.GetFileIconThumbnail();
                thumbnail.Extension = "png";
                thumbnail.FileName = "file_thumbnail.png";
            }

            // Resizing happens only when both height and width are given. With just one of them,
            // the stored or icon image is returned at its own size.
            if (height.HasValue && width.HasValue && thumbnail.Data != null)
            {
                thumbnail.Data = ImageUtilities.CreateThumbnail(thumbnail.Data, width.Value, height.Value);
            }

            return AttachmentUtility.GetHttpResponseFromAttachment(Request, thumbnail);
        }

        [Route("api/v1/attachments/{id}/content")]
        [HttpGet]
        public HttpResponseMessage GetAttachmentContent(Guid id)
        {
            // Only the id is set, leaving dimensions and page at their defaults, and the manager
            // is told to read from the database.
            var documentRequestSettings = new DocumentRequestSettings
            {
                DocumentUid = id
            };

            var serviceResult =
                _providerAttachmentDocumentManager.GetAttachment(documentRequestSettings, true);

            if (serviceResult == null)
            {
                return new HttpResponseMessage(HttpStatusCode.NotFound);
            }

            return AttachmentUtility.GetHttpResponseFromAttachment(Request, serviceResult.Result);
        }

        [Route("api/v1/attachments-url/{id}")]
        [HttpGet]
        public IHttpActionResult GetVisitSummaryUrl(Guid id)
        {

            // The current request is passed along with the id, and whatever URL comes back is
            // returned in a 200 response.
            var url = _generatedDocumentService.GetAttachmentUrl(Request, id);
            return Ok(url);
        }
        [Route("api/v1/attachment-handler/{id}")]
        [HttpGet]
        public IHttpActionResult GetAttachmentHandler(Guid id)
        {
            return HandleWithValidationActionResult(() => _attachmentRepository.GetAttachmentHandlerAQN(id));
        }
        [Route("api/v1/attachments/{id}/save")]
        [HttpPost]
        public IHttpActionResult SetAttachmentContent(Guid id, [FromBody] EditAttachmentDto editAttachmentDto)
        {
            return HandleWithValidationActionResult(() => _attachmentRepository.SaveAttachment(id, editAttachmentDto));
        }
        [Route("api/v1/attachments/{id}/content-raw")]
        [HttpGet]
        public IHttpActionResult GetAttachmentContentRaw(Guid id)
        {
            return HandleWithValidationActionResult(() => _attachmentRepository.GetAttachmentContentRaw(id));
        }
    }
}
