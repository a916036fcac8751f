using System;
using System.Web.Http;
using AppService.Core.Repositories;
using AppService.WebApi.Core;
using AppService.WebApi.Http;
using AppService.WebApi.Utilities;

namespace AppService.WebApi.Controllers
{
	/// <summary>
	/// Controller for image related items
	/// </summary>
	public class ImageController : PrmControllerBase
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ImageController(IImageRepository imageRepository)
			: base()
		{
			_imageRepository = imageRepository;
		}

		private readonly IImageRepository _imageRepository;

		/// <summary>
		/// Gets a <see cref="System.Web.Http.IHttpActionResult"/> with image
		/// </summary>
		/// <param name="id">Guild for image</param>
		/// <param name="height">Desired height of resulting image; 
		/// resulting size may be less depending on original image</param>
		/// <param name="width">Desired width of resulting image; 
		/// resulting size may be less depending on original image</param>
		/// <returns>image data in a <see cref ="System.Net.Http.HttpResponseMessage"/></returns>
		[Route("api/images/{id:guid}")]
		[Route("api/v1/images/{id:guid}")]
		[HttpGet]
		public IHttpActionResult Get(Guid id, [FromUri] int? height = null, [FromUri] int? width = null)
		{
			//Grab the image bytes using our data service
			var image = _imageRepository.Get(id) ?? new AppService.Core.Models.Images.ImageDataDto { Data = null };

			if (height.HasValue && width.HasValue && image.Data != null)
			{
				image.Data = AppService.Core.Utilities.ImageUtilities.CreateThumbnail(image.Data, width.Value, height.Value);
			}

			return ResponseMessage(ImageUtility.GetHttpResponseFromImage(Request, image)).WithMaxAgeHours(2);

		}
	}
}
