/*
 * Maps an Attachment to an ImageDataDto holding its thumbnail content, file name and id; a null
 * attachment maps to null.
 */
namespace AppService.DataAccessLayer.Images
{
	using AppService.Core.Models.Images;
	using AppService.Frameworks.Core.Mappers;
	using cyviRix.Prm.BusinessObject;

	public class ImageMapper : ITypeMapper<Attachment, ImageDataDto>
	{
		public ImageDataDto Map(Attachment source)
		{
			if (source == null)
			{
				return null;
			}

			return new ImageDataDto
			{
				Data = source.ThumbnailAttachmentContent,
				FileName = source.FileName,
				AttachmentId = source.AttachmentUid,
			};
		}
	}
}
