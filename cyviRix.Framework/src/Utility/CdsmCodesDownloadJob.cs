/*
 * Runs a download of the latest CDSM codes only when configuration enables it, and saves the
 * results only when the download reports changes. Start checks the enabled flag in its own
 * short-lived object context. It then runs the async download on the thread pool and blocks on it,
 * so the job host sees a synchronous call. A failed download is logged and raised as an exception,
 * and a successful download with no changes ends without saving.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using ApplicationServer.Interfaces.Jobs;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Exceptions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Cdsm;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.JobEngine.CustomAttributes;
using Neo.Core;

namespace cyviRix.Framework.Utility
{
	[JobFactory(typeof(DependencyInjectionJobFactory))]
	public class CdsmCodesDownloadJob : IDependencyInjectionJob
	{
		private readonly IAppServerDbContext _dbContext;
		private readonly ICdsmCodesDownloadService _cdsmCodesDownloadService;
		private readonly IPersiviaCdsmConfiguration _persiviaCdsmConfiguration;
		private readonly ICdsmLogger _logger;

		public CdsmCodesDownloadJob(
			IAppServerDbContext dbContextProvider,
			ICdsmCodesDownloadService cdsmCodesDownloadService,
			IPersiviaCdsmConfiguration persiviaCdsmConfiguration,
			ICdsmLogger logger)
		{
			_dbContext = dbContextProvider;
			_cdsmCodesDownloadService = cdsmCodesDownloadService;
			_persiviaCdsmConfiguration = persiviaCdsmConfiguration;
			_logger = logger;
		}

		public void Start(IJobHost a)
		{
			lock (this)
			{
				if (!CheckIsAllowedToRun())
				{
					return;
				}

				try
				{
					// Run the async work synchronously and rethrow the inner exception of a failure
					var task = Task.Run(async () => await DoProcessingAsync());
					// Wait wraps any failure in an AggregateException, and the catch below
					// rethrows its inner exception through ExceptionDispatchInfo, so callers see
					// the original exception type and stack trace rather than the wrapper.
					task.Wait();
				}
				catch (AggregateException e)
				{
					Exception inner = e.InnerException;
					ExceptionDispatchInfo.Capture(inner).Throw();
				}
			}
		}

		/// <summary>
		/// Returns true if CDSM is enabled
		/// </summary>
		public bool CheckIsAllowedToRun()
		{
			using ObjectContext defaultObjectContext = _dbContext.GetDefaultObjectContext("CdsmCodesDownloadJob");

			return _persiviaCdsmConfiguration.IsCdsmEnabled(defaultObjectContext);
		}

		private async Task DoProcessingAsync()
		{
			using var objectContext = _dbContext.GetDefaultObjectContext("CdsmCodesDownloadJob");
			
			_logger.Instance().Info("CdsmCodesDownloadJob BEGIN DoProcessing");
			
			// The CommandResult carries two outcomes: IsFailure signals an error, and Result tells
			// whether anything changed and needs saving.
			CommandResult<bool> result = await _cdsmCodesDownloadService.DownloadLatestCodesAsync(objectContext);

			if (result.IsFailure)
			{
				var msg = $"[AUC CDSM] Download Job Failed {result.GetValidationResultErrorMessages()}";
				_logger.Instance().Error(msg);
				throw new DeveloperException(msg);
			}
			
			if (!result.Result)
			{
				_logger.Instance().Info("[AUC CDSM] CdsmCodesDownloadJob DONE No Changes Saved");
				return;
			}
			
			_logger.Instance().Info("[AUC CDSM] CdsmCodesDownloadJob DONE Saving Changes");
			
			objectContext.SaveChanges();
		}
	}
}
