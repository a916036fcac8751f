/*
 * Loads the home dashboard sort list for a request by calling the sort service inside a per-call
 * audited object context. Unsuccessful results are logged with their validation messages and
 * returned as they are. Exceptions are logged and rethrown unchanged.
 */
namespace AppService.DataAccessLayer.HomeDashboard
{
    using AppService.Core.Models.HomeDashboard.Sorting;
    using AppService.Core.Repositories.HomeDashboard;
    using AppService.Frameworks.Validation;
    using cyviRix.Framework.Interfaces;
    using cyviRix.FrameworkBO.Interfaces;
    using cyviRix.FrameworkBO.Interfaces.HomeDashboard.Sorting;
    using Neo.Core;
    using Neo.Extensions;
    using System;
    using System.Threading.Tasks;
    using FrameworkBO.MobileLogging;

    public class HdSortRepository : IHdSortRepository
    {
        public readonly IHdSortService _hdSortService;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IMobileLog _logger = MobileLogger.Current;

        public HdSortRepository(IHdSortService hdSortService, IAppServerDbContext dbContextProvider)
        {
            _hdSortService = hdSortService;
            _dbContextProvider = dbContextProvider;
        }

        public async Task<CommandResult<HdSortListResponse>> GetSortListAsync(HdSortListRequest request)
        {
            // The context is created through IObjectContextCreator with a null composition root.
            // It is disposed once the awaited service call completes, whether that call succeeds,
            // fails or throws.
            using (ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("HdSortRepository.GetSortOrderings", (ICompositionRoot)null).AuditDescription("HdSortRepository GetSortOrderings"))
            {
                try
                {
                    CommandResult<HdSortListResponse> result = await _hdSortService.GetSortListAsync(objectContext, request);
                    if (result.IsSuccess)
                    {
                        return result;
                    }

                    // The log line holds only the validation messages from the result; the request
                    // itself is not logged.
                    _logger.Error("GetSortOrderingsAsync IsFailure Error " + result.GetValidationResultErrorMessages());
                    return result;

                }
                catch (Exception ex)
                {
                    _logger.Error("GetSortOrderingsAsync Exception ", ex);
                    throw;
                }
            }
        }
    }
}
