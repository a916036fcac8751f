/*
 * Gets provider E&M level data by opening an audited object context and passing it with the
 * request to the injected E&M service. A failed result is logged with its validation messages and
 * returned unchanged, so callers must check it themselves. Exceptions are logged and rethrown. The
 * context stays open only for the awaited service call.
 */
using System;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.ProviderEAndM;
using AppService.Core.Repositories.HomeDashboard;
using AppService.Frameworks.Validation;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard.ProviderEAndM;
using Neo.Extensions;

namespace AppService.DataAccessLayer.HomeDashboard;

public class HdEAndMRepository : IHdEAndMRepository
{
    private readonly IHdProviderEAndMService _hdProviderEAndMService;
    private readonly IAppServerDbContext _dbContextProvider;

    private readonly IMobileLog _logger = MobileLogger.Current;

    public HdEAndMRepository(IHdProviderEAndMService hdProviderEAndMService,
        IAppServerDbContext dbContextProvider)
    {
        _hdProviderEAndMService = hdProviderEAndMService;
        _dbContextProvider = dbContextProvider;
    }

    public async Task<CommandResult<ProviderEAndMDto>> GetProviderEAndMLevelsAsync(
        ProviderEAndMRequest request)
    {
        // The context label and the log messages below are literal strings that differ from this
        // class and method name, so they will not change if either is renamed.
        using var objectContext = _dbContextProvider.GetDefaultObjectContext("HdProviderEAndMRepository.GetProviderEAndMData")
            .AuditDescription("Get Provider E&M Data");
        try
        {
            var result = await _hdProviderEAndMService.GetProviderEAndMLevelsAsync(objectContext, request);
            // Successful results are returned without logging.
            if (result.IsSuccess) return result;

            _logger.Error("GetProviderEAndMDataAsync IsFailure Error " +
                          result.GetValidationResultErrorMessages());
            return result;
        }
        catch (Exception exception)
        {
            _logger.Error("GetProviderEAndMDataAsync Exception ", exception);
            // A bare throw keeps the original stack trace after logging.
            throw;
        }
    }
}
