/*
 * Returns attachment contents as DTOs, either straight from the repository or through a cache of
 * CachedAttachment objects. The cache key is built from the attachment id plus the inline and
 * original-format flags. On a miss, the data is loaded, or taken from a caller-supplied override.
 * A plain or converting wrapper is then chosen by file extension and stored. The cached object
 * builds the returned DTO for the request.
 */
using System.Linq;
using AppService.Caching.InMemory;
using AppService.Core.Models.Attachments;
using AppService.Core.Repositories;
using AppService.DomainLayer.Common.Documents;
using AppService.WebApi.Models.Attachments;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Services.Attachments
{
    public class AttachmentManager : IAttachmentManager
    {
        private readonly IAttachmentRepository _attachmentRepository;
        private readonly IDralanoCache _dralanoCache;
        private readonly IDocumentConverterFactory _documentConverterFactory;
        /// <summary>
        /// Matched with EndsWith on the lowercased extension, so ".PDF" becomes ".pdf" and counts
        /// as pdf.
        /// </summary>
        private readonly string[] _convertableExtensions = { "pdf", "rtf", "doc", "docx", "tiff", "tif" };

        public AttachmentManager(IAttachmentRepository attachmentRepository, IDralanoCache dralanoCache, IDocumentConverterFactory documentConverterFactory)
        {
            _attachmentRepository = attachmentRepository;
            _dralanoCache = dralanoCache;
            _documentConverterFactory = documentConverterFactory;
        }

        public AttachmentDto GetAttachmentResponse(AttachmentRequestSettings attachmentRequest)
        {
            // This path skips the cache entirely; nothing is read from it or added to it.
            if (attachmentRequest.ForceDatabaseRead)
            {
                return GetAttachmentContents(attachmentRequest);
            }

            return getAttachmentResponseDetail(attachmentRequest);
        }

        /// <summary>
        /// The override is used only on a cache miss; if the key is already cached, the cached
        /// entry wins and the override is ignored.
        /// </summary>
        public AttachmentDto GetAttachmentResponseWithContentOverride(AttachmentRequestSettings attachmentRequest, AttachmentContentsDto attachmentContentsDtoOverride)
        {
            return getAttachmentResponseDetail(attachmentRequest, attachmentContentsDtoOverride);
        }

        private AttachmentDto getAttachmentResponseDetail(AttachmentRequestSettings attachmentRequest, AttachmentContentsDto attachmentContentsDtoOverride = null)
        {
            // Each flag combination gets its own entry, e.g. both flags set gives
            // "{uid}-InlinePdf-Original".
            string cacheKey = attachmentRequest.AttachmentUid.ToString();
            if (attachmentRequest.InlinePdf)
            {
                cacheKey += "-InlinePdf";
            }
            if (attachmentRequest.RetainOriginalFormat)
            {
                cacheKey += "-Original";
            }

            CachedAttachment cachedAttachment = _dralanoCache.Get<CachedAttachment>(cacheKey);
            if (cachedAttachment == null)
            {
                AttachmentContentsDto attachmentData = attachmentContentsDtoOverride ?? _attachmentRepository.GetAttachmentById(attachmentRequest.AttachmentUid);

                // A missing attachment returns null and leaves the cache untouched.
                if (attachmentData == null) return null;

                //force the raw pdf for inlining...
                if ((attachmentData.Extension?.ToLower().EndsWith("pdf") ?? false) && attachmentRequest.InlinePdf)
                {
                    // This changes the caller's request object. The entry is still stored under
                    // the key built earlier, e.g. "{uid}-InlinePdf" without "-Original".
                    attachmentRequest.RetainOriginalFormat = true;
                }

                if (attachmentRequest.RetainOriginalFormat)
                {
                    cachedAttachment = new CachedAttachment(attachmentData);
                    _dralanoCache.Add(cacheKey, cachedAttachment);
                }
                else
                {
                    // A null extension matches nothing and falls back to a plain CachedAttachment.
                    if (_convertableExtensions.Any(x => attachmentData.Extension != null && attachmentData.Extension.ToLower().EndsWith(x)))
                        cachedAttachment = new CachedDocumentAttachment(attachmentData, _documentConverterFactory);
                    else
                        cachedAttachment = new CachedAttachment(attachmentData);

                    _dralanoCache.Add(cacheKey, cachedAttachment);
                }
            }

            return cachedAttachment.GetAttachmentDto(attachmentRequest, false);
        }

        private AttachmentDto GetAttachmentContents(AttachmentRequestSettings attachmentRequest)
        {
            // Uses GetAttachmentContents rather than GetAttachmentById, and returns empty text
            // when there is no data, otherwise Base64 text.
            AttachmentContentsDto attachmentContentsDto = _attachmentRepository.GetAttachmentContents(attachmentRequest.AttachmentUid);
            return new AttachmentDto()
            {
                Data = attachmentContentsDto.Data == null ? "" : System.Convert.ToBase64String(attachmentContentsDto.Data),
                FileName = attachmentContentsDto.FileName,
                Extension = attachmentContentsDto.Extension
            };
        }
    }
}
