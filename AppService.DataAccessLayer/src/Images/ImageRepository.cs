/*
 * Loads a single attachment by its id through a Neo object context and returns it mapped to
 * ImageDataDto.
 */
namespace AppService.DataAccessLayer.Images
{
	using AppService.Core.Repositories;
	using cyviRix.FrameworkBO.Interfaces;
	using System;
	using AppService.Core.Models.Images;
	using Neo.Core;
	using System.Linq;
	using cyviRix.Prm.BusinessObject;
	using AppService.Frameworks.Core.Extensions;

	/// <summary>
	/// Provides a repository implementation for getting image data for an attachment.
	/// </summary>
	/// <seealso cref="AppService.Core.Repositories.IImageRepository" />
	public class ImageRepository : IImageRepository
	{
		private readonly IAppServerDbContext _dbContextProvider;

		public ImageRepository(IAppServerDbContext dbContextProvider)
		{
			_dbContextProvider = dbContextProvider;
		}

		public ImageDataDto Get(Guid id)
		{
			using var dbContext = _dbContextProvider.GetDefaultObjectContext(nameof(ImageRepository));

			// Builds an equality condition on AttachmentUid, passing the id as a format argument
			// rather than writing it into the condition text.
			var qualifier = Qualifier.Format(
				$"{nameof(Attachment.AttachmentUid)}={{0}}",
				id);

			var fetchSpecification = new FetchSpecification(
				ObjectContext.EntityMapFactory.GetMap(typeof(Attachment)))
			{
				Qualifier = qualifier,
				FetchLimit = 1
			};

			// FetchLimit of 1 stops at the first row. When no attachment has this id, attachment
			// is null and is passed to Map as it is.
			var attachment = dbContext.GetObjects(fetchSpecification)
				.Cast<Attachment>()
				.FirstOrDefault();

			return attachment.Map<ImageDataDto>();
		}
	}
}
