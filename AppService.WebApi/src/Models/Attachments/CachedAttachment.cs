/*
 * Holds a document's contents as a ready-made AttachmentDto with Base64 data and serves that same
 * object whatever the request settings; CachedDocumentAttachment overrides GetAttachmentDto to
 * render single pages instead.
 */
using AppService.Core.Models.Attachments;
using System;
using System.Collections.Concurrent;

namespace AppService.WebApi.Models.Attachments
{
    /// <summary>
    /// Place holder for potential extension to this class where 
    /// caching for PDF etc. is performed.
    /// </summary>
    public class CachedAttachment
    {
        protected AttachmentDto _attachmentDto;

        public CachedAttachment(AttachmentContentsDto attachmentContents)
        {
            // Null data becomes an empty string rather than a null Data field.
            _attachmentDto = new AttachmentDto
            {
                Data = attachmentContents.Data == null ? "" : Convert.ToBase64String(attachmentContents.Data),
                FileName = attachmentContents.FileName,
                Extension = attachmentContents.Extension,                
            };
        }

        public virtual AttachmentDto GetAttachmentDto(AttachmentRequestSettings settings, bool enablePreemptiveConversion = false)
        {
            // Both arguments are ignored, and every caller gets this one stored instance.
            return _attachmentDto;
        }
    }
}
