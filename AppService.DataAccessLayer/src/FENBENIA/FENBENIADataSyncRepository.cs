/*
 * Each call opens a default object context named after the operation, hands it with the DTO to the
 * data-sync service and returns the service's result unchanged. The using block disposes the
 * context as soon as the service returns, so all work on it, saving included, must happen inside
 * the service call.
 */
using AppService.Core.Models.FENBENIA;
using AppService.Core.Repositories.GalraNor;
using AppService.Core.Services.General;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace AppService.DataAccessLayer.FENBENIA
{
    /// <summary>
    /// Repository that opens an object context for each data-sync call and hands it to the data-sync service.
    /// </summary>
    public class FENBENIADataSyncRepository : IEKOSDataSyncRepository
    {
        /// <summary>
        /// Does the data-sync work; this class only supplies it with a context.
        /// </summary>
        private readonly IEKOSDataSyncService _fenbeNiaDataSyncService;
        /// <summary>
        /// Source of a fresh object context for each call; no context is kept between calls.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;

        public FENBENIADataSyncRepository(IAppServerDbContext dbContextProvider, IEKOSDataSyncService fenbeNiaDataSyncService)
        {
            _dbContextProvider = dbContextProvider;
            _fenbeNiaDataSyncService = fenbeNiaDataSyncService;
        }

        public CommandResult<string> DataPushnStatus(FENBENIADataSyncDto fenbeNiaDataSyncDto)
        {
            // The name passed identifies the operation that opened the context.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIADataSyncRepository_DataPushnStatus", null))
            {
                // DataPushnStatus is served by the service's UpdateBackfillnStatus.
                return _fenbeNiaDataSyncService.UpdateBackfillnStatus(objectContext, fenbeNiaDataSyncDto);
            }
        }

        public CommandResult<string> EntityCounts(FENBENIAEntityCount fenbeNiaEntityCount)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIADataSyncRepository_EntityCounts", null))
            {
                // The service's result, success or failure, is passed through as it is.
                return _fenbeNiaDataSyncService.EntityCounts(objectContext, fenbeNiaEntityCount);
            }
        }

        public CommandResult<FENBENIAPendingMessageCountResult> GetPendingMessageCounts(FENBENIAPendingMessageCount fenbeNiaPendingMessageCount)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("FENBENIADataSyncRepository_GetPendingMessageCounts", null))
            {
                // The service's PendingMessageCounts answers this call.
                return _fenbeNiaDataSyncService.PendingMessageCounts(objectContext, fenbeNiaPendingMessageCount);
            }
        }
    }
}
