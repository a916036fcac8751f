using System;
using AppService.Core.Models.Images;
using AppService.Core.Services.Thumbnails;
using AppService.Core.Utilities;
using AppService.Frameworks.Core.Extensions;
using AppService.WebApi.Utilities;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.WebApi.Services.Thumbnails
{
    /// <summary>
    /// The pictures of persons and patients: the image of their photo attachment (Person.PhotoAttachmentUid), scaled
    /// to fit the height and width when both are given.
    /// </summary>
    public class ThumbnailGenerator : IThumbnailGenerator
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public ThumbnailGenerator(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>The person's photo; null when the person has none.</summary>
        public ImageDataDto GetPersonThumbnail(Guid id, int? height, int? width)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ThumbnailGenerator.GetPersonThumbnail"))
            {
                return Scale(Photo(new PersonFactory(objectContext).FindObject(id)?.PhotoAttachment), height, width);
            }
        }

        /// <summary>The patient's photo; null when the patient has none.</summary>
        public ImageDataDto GetPatientThumbnail(Guid id, int? height, int? width)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ThumbnailGenerator.GetPatientThumbnail"))
            {
                return Scale(Photo(new PatientFactory(objectContext).FindObject(id)?.Person?.PhotoAttachment), height, width);
            }
        }

        /// <summary>The photo attachment; without one, the default female or male picture.</summary>
        public ImageDataDto GetThumbnail(Guid photoAttachmentUid, bool isFemale)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ThumbnailGenerator.GetThumbnail"))
            {
                var photo = photoAttachmentUid == Guid.Empty ? null : Photo(new AttachmentFactory(objectContext).FindObject(photoAttachmentUid));
                return photo ?? new ImageDataDto { Data = isFemale ? ImageUtility.GetFemaleThumbnail() : ImageUtility.GetMaleThumbnail() };
            }
        }

        /// <summary>The attachment's image (ImageMapper: its thumbnail content); null when it holds none.</summary>
        private static ImageDataDto Photo(Attachment attachment)
        {
            var image = attachment.Map<ImageDataDto>();
            return image?.Data == null || image.Data.Length == 0 ? null : image;
        }

        private static ImageDataDto Scale(ImageDataDto image, int? height, int? width)
        {
            if (image != null && height.HasValue && width.HasValue)
            {
                image.Data = ImageUtilities.CreateThumbnail(image.Data, width.Value, height.Value);
            }

            return image;
        }
    }
}
