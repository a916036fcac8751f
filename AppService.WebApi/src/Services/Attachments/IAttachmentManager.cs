/*
 * Declares the single contract for turning attachment request settings into an attachment DTO,
 * implemented by AttachmentManager.
 */
using AppService.Core.Models.Attachments;
using AppService.WebApi.Models.Attachments;
using AttachmentDto = AppService.WebApi.Models.Attachments.AttachmentDto;

namespace AppService.WebApi.Services.Attachments
{
    /// <summary>
    /// The content-override variant is not part of this interface, so callers need the concrete
    /// AttachmentManager to use it.
    /// </summary>
    public interface IAttachmentManager
    {
        /// <summary>
        /// ForceDatabaseRead bypasses caching and conversion.
        /// </summary>
        AttachmentDto GetAttachmentResponse(AttachmentRequestSettings attachmentRequest);
    }
}
