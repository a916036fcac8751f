/*
 * Fetches one replication client by id by handing a new audited object context to the replication
 * client service. A failed result is logged with the id and its validation messages but still
 * returned, so the caller decides how to react. An exception is logged and rethrown. The context
 * is disposed only after the awaited service call finishes.
 */
using AppService.Core.Models.HomeDashboard.ReplicationClient;
using AppService.Core.Repositories.HomeDashboard;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard.ReplicationClient;
using Neo.Core;
using Neo.Extensions;
using System;
using System.Threading.Tasks;
using FrameworkBO.MobileLogging;

namespace AppService.DataAccessLayer.HomeDashboard
{

    public class HdReplicationClientRepository : IHdReplicationClientRepository
    {
        public readonly IHdReplicationClientService _hdReplicationClientService;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IMobileLog _logger = MobileLogger.Current;

        public HdReplicationClientRepository(IHdReplicationClientService hdReplicationClientService, IAppServerDbContext dbContextProvider)
        {
            _hdReplicationClientService = hdReplicationClientService;
            _dbContextProvider = dbContextProvider;
        }

        public async Task<CommandResult<ReplicationClientDto>> GetReplicationClientAsync(Guid replicationClientId)
        {
            // The cast reaches the overload that takes a composition root, which is passed as null
            // here. AuditDescription labels the work done through this context.
            using (ObjectContext objectContext = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext("ReplicationMonitoryRepository.GetReplicationClientAsync", (ICompositionRoot)null).AuditDescription("Replication Monitor GetReplicationClient"))
            {
                try
                {
                    CommandResult<ReplicationClientDto> result = await _hdReplicationClientService.GetReplicationClientAsync(objectContext, replicationClientId);
                    if (result.IsSuccess)
                    {
                        return result;
                    }

                    _logger.Error($"GetReplicationClientAsync IsFailure Error ReplicationClientId {replicationClientId} {result.GetValidationResultErrorMessages()}");
                    return result;

                }
                catch (Exception ex)
                {
                    _logger.Error($"GetReplicationClientAsync Exception ReplicationClientId {replicationClientId} ", ex);
                    // A bare throw keeps the original stack trace after logging.
                    throw;
                }
            }
        }

    }
}
