/*
 * Carries a document request's id, size, page and format flags, and turns them into the
 * AttachmentRequestSettings that the cached attachment classes use.
 */
using AppService.WebApi.Models.Attachments;
using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Web;

namespace AppService.WebApi.Models.Documents
{
    public class DocumentRequestSettings
    {
        /// <summary>
        /// When this is blank, DocumentManagerBase.GetDocument fills it with DocumentUid as text
        /// before it looks in the cache.
        /// </summary>
        public string CacheKey { get; set; }
        public Guid DocumentUid { get; set; }
        public float DocumentHeight { get; set; }
        public float DocumentWidth { get; set; }
        public int DocumentPageNumber { get; set; }
        public bool RetainOriginalFormat { get; set; }
        public Guid TemplateId { get; set; }
        // flag to override logic which by default converts converntional files to Image when pdfs are from external sources, false by default
        public bool RetainPdfDocuments { get; set; }

        public DocumentRequestSettings()
        {
            DocumentPageNumber = 1;
        }

        public override string ToString()
        {
            // Example: height 800, width 600 and page 2 give {DocumentUid}-800-600x2; the flags
            // and TemplateId are left out.
            return $"{DocumentUid}-{DocumentHeight}-{DocumentWidth}x{DocumentPageNumber}";
        }

        public AttachmentRequestSettings GetAttachmentRequestSettings()
        {
            // CacheKey, TemplateId and RetainPdfDocuments are not copied; the new object keeps its
            // own defaults for every other setting.
            return new AttachmentRequestSettings
            {
                AttachmentHeight = DocumentHeight,
                AttachmentWidth = DocumentWidth,
                AttachmentPageNumber = DocumentPageNumber,
                AttachmentUid = DocumentUid,
                RetainOriginalFormat = RetainOriginalFormat,
            };
        }
    }
}
