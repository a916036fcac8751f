/*
 * Declares a thumbnail generator that returns ImageDataDto for a person, for a patient (both with
 * optional height and width) or for a photo attachment.
 */
using System;
using AppService.Core.Models.Images;

namespace AppService.Core.Services.Thumbnails
{
    public interface IThumbnailGenerator
    {
        ImageDataDto GetPersonThumbnail(Guid id, int? height, int? width);
        ImageDataDto GetThumbnail(Guid photoAttachmentUid, bool isFemale);
        ImageDataDto GetPatientThumbnail(Guid id, int? height, int? width);
    }
}
