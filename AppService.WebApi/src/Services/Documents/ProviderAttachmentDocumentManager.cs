using AppService.Caching.InMemory;
using AppService.Core.Models.Attachments;
using AppService.Core.Repositories;
using AppService.Core.Repositories.RealWorldTesting;
using AppService.Core.Services.Users;
using AppService.DomainLayer.Common.Documents;
using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Documents;
using cyviRix.Prm.BusinessObject;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Serves an attachment by its id through the shared document cache, its PDF, RTF, Word and TIFF
    /// pages converted to images unless the original is asked for.
    /// </summary>
    public class ProviderAttachmentDocumentManager : DocumentManagerBase<DocumentContext>, IProviderAttachmentDocumentManager
    {
        private readonly IDralanoCache _dralanoCache;
        private readonly IAttachmentRepository _attachmentRepository;

        public ProviderAttachmentDocumentManager(IDralanoCache dralanoCache, IDocumentConverterFactory documentConverterFactory, IAttachmentRepository attachmentRepository, IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository, ICurrentUserContext currentUserContext) : base(dralanoCache, documentConverterFactory, rwtGenericUsageMetricRepository, currentUserContext)
        {
            _dralanoCache = dralanoCache;
            _attachmentRepository = attachmentRepository;
        }

        public CommandResult<AttachmentDto> GetAttachment(DocumentRequestSettings documentRequestSettings, bool forceDatabaseRead = false)
        {
            // A forced read drops the cached entry, so the attachment is read again from the database.
            if (forceDatabaseRead)
            {
                _dralanoCache.Remove(string.IsNullOrWhiteSpace(documentRequestSettings.CacheKey) ? documentRequestSettings.DocumentUid.ToString() : documentRequestSettings.CacheKey);
            }

            return GetDocument(new DocumentContext(documentRequestSettings));
        }

        /// <summary>A served attachment counts as viewed for the portal's usage metric.</summary>
        protected override void AuditDocument(DocumentContext context, AttachmentDto document)
        {
            if (document != null)
            {
                UpdateViewDownloadTransmitUsageMetric(UsageMetricConstants.RWT_Success_SubType);
            }
        }

        protected override CommandResult<AttachmentContentsDto> GetOriginalDocument(DocumentContext context)
        {
            return _attachmentRepository.GetAttachmentById(context.DocumentRequestSettings.DocumentUid);
        }
    }
}
