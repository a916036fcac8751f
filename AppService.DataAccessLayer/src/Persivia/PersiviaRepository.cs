/*
 * Opens a CareTrak UI session through IPersiviaCareTrakService inside an audited object context,
 * and logs failures with the request's visit uid. A failed CommandResult is logged and still
 * returned to the caller. An exception is logged and then rethrown.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Models.Persivia;
using AppService.Core.Repositories;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Persivia;
using cyviRix.FrameworkBO.Services.Cdsm;

namespace AppService.DataAccessLayer.Persivia
{
	public class PersiviaRepository : IPersiviaRepository
	{
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly IPersiviaCareTrakService _persiviaCareTrakService;
		private readonly ICdsmLogger _logger;


		public PersiviaRepository(
			IAppServerDbContext dbContextProvider,
			IPersiviaCareTrakService persiviaCareTrakService,
			ICdsmLogger logger)
		{
			_dbContextProvider = dbContextProvider;
			_persiviaCareTrakService = persiviaCareTrakService;
			_logger = logger;
		}

		public async Task<CommandResult<CareTrakOpenUiResponseDto>> AsyncCareTrakAuth(
			PersiviaCareTrakDto request)
		{
			using var objectContext =
				_dbContextProvider.GetDefaultObjectContext("PersiviaCareTrakRepository.OpenUi").AuditDescription("CareTrak OpenUi");

			try
			{
				var result = await _persiviaCareTrakService.OpenUiAsyncCareTrak(objectContext, request);

				// A failed result is not turned into an exception. The caller receives the same
				// result object and has to check IsFailure itself.
				if (result.IsFailure)
				{
					_logger.Instance().Error($"OpenUiAsync IsFailure Error VisitUid {request.VisitUid} " + result.GetValidationResultErrorMessages());
				}
				return result;

			}
			catch (Exception ex)
			{
				_logger.Instance().Error($"OpenUiAsync Exception VisitUid {request.VisitUid} ", ex);
				// A bare throw rethrows the original exception with its stack trace, after the log
				// entry is written.
				throw;
			}
		}
	}
}
