/*
 * Two public methods wrap the request settings in a DocumentContext and pass it to the base
 * GetDocument, which calls back into GetOriginalDocument only when its shared cache has no entry
 * under the request's key. That override picks the document by cache key alone: the exact,
 * case-sensitive key "apidocumentationcachekey" yields the API guide, and every other key yields
 * the privacy policy. Both builders return PDFUtility bytes with a ".pdf" extension, so the base
 * turns them into page-converting cache entries unless the original format is requested.
 */
using AppService.Caching.InMemory;
using AppService.DomainLayer.Common.Documents;
using AppService.Core.Services.Users;
using AppService.Core.Repositories.RealWorldTesting;
using AppService.Core.Models.Attachments;
using AppService.Frameworks.Validation;
using AppService.WebApi.Models.Documents;
using AppService.WebApi.Utilities;
using System;
using AppService.WebApi.Models.Attachments;
using System.Runtime.Caching;
using System.Drawing.Imaging;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;


namespace AppService.WebApi.Services.Documents
{
    /// <summary>
    /// Serves the privacy policy and the API guide, both fixed PDFs, through the shared document
    /// cache, with no auditing.
    /// </summary>
    public class ConsentDocumentManager : DocumentManagerBase<DocumentContext>, IConsentDocumentManager
    {

        public ConsentDocumentManager(IDralanoCache dralanoCache, IDocumentConverterFactory documentConverterFactory, IRWTGenericUsageMetricRepository rwtGenericUsageMetricRepository, ICurrentUserContext currentUserContext) : base(dralanoCache, documentConverterFactory, rwtGenericUsageMetricRepository, currentUserContext)
        {
            
        }

        /// <summary>
        /// Left empty on purpose: these public documents are not audited.
        /// </summary>
        protected override void AuditDocument(DocumentContext context, AttachmentDto document)
        {
           
        }

        /// <summary>
        /// Runs only on a cache miss. The base fills an empty key with the document Guid first, so
        /// a request that lacks the API key always gets the privacy policy here.
        /// </summary>
        protected override CommandResult<AttachmentContentsDto> GetOriginalDocument(DocumentContext context)
        {
            //Determine whether privacy policy or api documentation is being downloaded through the cache key
            if(!string.IsNullOrWhiteSpace(context?.DocumentRequestSettings?.CacheKey) && context.DocumentRequestSettings.CacheKey.Equals("apidocumentationcachekey"))
            {
                return GetApiDocumentationDocument();
            }
            return GetPrivacyPolicyDocument();
        }

        public CommandResult<AttachmentDto> GetPrivacyPolicy(DocumentRequestSettings documentRequestSettings)
        {
            var context = new DocumentContext(documentRequestSettings);
            // Preemptive conversion stays off, so only the requested page is rendered.
            return GetDocument(context, false);
        }

        private AttachmentContentsDto GetPrivacyPolicyDocument()
        {
            var content = PDFUtility.GetPatientPortalProductPrivacyPolicy();
            // The extension ends in "pdf", so the base builds a converting entry, and
            // RetainPdfDocuments can keep the native PDF instead.
            return new AttachmentContentsDto()
            {
                Data = content,
                Extension = ".pdf",
                FileName = "PrivacyPolicy"
            };
        }

        public CommandResult<AttachmentDto> GetApiDocumentation(DocumentRequestSettings documentRequestSettings)
        {
            var context = new DocumentContext(documentRequestSettings);
            // Which document comes back depends on the CacheKey already in
            // documentRequestSettings; this method does not set it.
            return GetDocument(context, false);
        }

        private AttachmentContentsDto GetApiDocumentationDocument()
        {
            var content = PDFUtility.GetPatientPortalProductApiDocumentation();
            return new AttachmentContentsDto()
            {
                Data = content,
                Extension = ".pdf",
                FileName = "APIPatientAuthentication"
            };
        }
    }
}
