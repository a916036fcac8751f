/*
 * Reads a waiting list and deletes a waiting list detail by delegating each call to the waiting
 * list service with its own audited object context. Both methods log unsuccessful results with the
 * relevant id and validation messages and still return them. Both also log and rethrow exceptions.
 * Each context lives until the awaited service call has finished.
 */
using AppService.Core.Models.HomeDashboard.WaitingList;
using AppService.Core.Repositories.HomeDashboard;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard.WaitingList;
using Neo.Core;
using Neo.Extensions;
using System;
using System.Threading.Tasks;
using FrameworkBO.MobileLogging;

namespace AppService.DataAccessLayer.HomeDashboard
{

    public class HdWaitingListRepository : IHdWaitingListRepository
    {
        public readonly IHdWaitingListService _hdWaitingListService;
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// The logger is taken from MobileLogger.Current once, when the repository is constructed.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public HdWaitingListRepository(IAppServerDbContext dbContextProvider,
            IHdWaitingListService hdWaitingListService)
        {
            _hdWaitingListService = hdWaitingListService;
            _dbContextProvider = dbContextProvider;
        }

        public async Task<CommandResult<WaitingListDto>> GetWaitingListAsync(WaitingListGetRequest waitingListGetRequest)
        {
            // The cast reaches the overload with a composition root, which is passed as null. The
            // audit description labels the work done through this context.
            using (ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("HdWaitingListRepository.GetWaitingListAsync", (ICompositionRoot)null).AuditDescription("Waiting List Get Waiting List"))
            {
                try
                {
                    CommandResult<WaitingListDto> result = await _hdWaitingListService.GetWaitingListAsync(objectContext, waitingListGetRequest);
                    if (result.IsSuccess)
                    {
                        return result;
                    }

                    // The failed result is returned rather than thrown, so the caller reads the
                    // validation errors from it.
                    _logger.Error($"GetWaitingListAsync IsFailure Error WaitingListId {waitingListGetRequest.WaitingListId} {result.GetValidationResultErrorMessages()}");
                    return result;

                }
                catch (Exception ex)
                {
                    _logger.Error($"GetWaitingListAsync Exception WaitingListId {waitingListGetRequest.WaitingListId} ", ex);
                    throw;
                }
            }
        }

        public async Task<CommandResult<WaitingListDetailDeleteResponseDto>> DeleteWaitingListDetailAsync(Guid waitingListDetailId)
        {
            using (ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("HdWaitingListRepository.DeleteWaitingListDetailAsync", (ICompositionRoot)null).AuditDescription("Delete Waiting List Detail"))
            {
                try
                {
                    CommandResult<WaitingListDetailDeleteResponseDto> result =
                        await _hdWaitingListService.DeleteWaitingListDetailAsync(objectContext, waitingListDetailId);
                    // Only failures are logged, and success and failure are both returned
                    // unchanged.
                    if (!result.IsSuccess)
                    {
                        _logger.Error($"DeleteWaitingListDetailAsync IsFailure Error WaitingListDetailId {waitingListDetailId} {result.GetValidationResultErrorMessages()}");
                    }

                    return result;

                }
                catch (Exception ex)
                {
                    _logger.Error($"DeleteWaitingListDetailAsync Exception WaitingListDetailId {waitingListDetailId} ", ex);
                    // Rethrowing with a bare throw keeps the original stack trace for the caller.
                    throw;
                }
            }
        }
    }
}
