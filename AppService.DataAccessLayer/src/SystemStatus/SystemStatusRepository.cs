/*
 * Fetches system outage information by opening a database context for each call and handing it to
 * the system status service. The service's result is returned unchanged; failures are logged with
 * their validation messages, and exceptions are logged and rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Threading.Tasks;
using AppService.Core.Models.SystemStatus;
using AppService.Core.Repositories.SystemStatus;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.SystemStatus;
using Neo;
using Neo.Extensions;
using StackTrace = System.Diagnostics.StackTrace;

namespace AppService.DataAccessLayer.SystemStatus
{
    public class SystemStatusRepository : ISystemStatusRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ISystemStatusService _systemStatusService;
        /// <summary>
        /// Taken from MobileLogger.Current when the repository is constructed, not looked up per
        /// call.
        /// </summary>
        private readonly IMobileLog _logger = MobileLogger.Current;

        public SystemStatusRepository(
            IAppServerDbContext dbContextProvider, 
            ISystemStatusService systemStatusService)
        {
            _systemStatusService = systemStatusService;
            _dbContextProvider = dbContextProvider;
        }

        public async Task<CommandResult<SystemStatusOutagesDto>> GetOutagesAsync()
        {
            // The await sits inside the using block, so the context stays open until the service's
            // asynchronous work has finished and is disposed afterwards, also when an exception
            // escapes.
            using (var context = _dbContextProvider.GetDefaultObjectContext("SystemStatusRepository.GetOutagesAsync").AuditDescription("Get Outages"))
            {
                try
                {
                    var result = await _systemStatusService.GetOutagesAsync(context);
                    if (!result.IsSuccess)
                    {
                        _logger.Error("SystemStatusRepository.GetOutagesAsync IsFailure Error " + result.GetValidationResultErrorMessages());
                    }

                    return result;
                }
                catch (Exception e)
                {
                    _logger.Error("SystemStatusRepository.GetOutagesAsync Exception", e);
                    // A bare throw rethrows the same exception with its original stack trace after
                    // logging.
                    throw;
                }
            }
        }
    }
}
