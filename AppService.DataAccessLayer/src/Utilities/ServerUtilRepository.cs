using System;
using AppService.Core.Models.Utility;
using AppService.Core.Repositories.Utilities;
using AppService.Frameworks.Validation;
using FrameworkBO.MobileLogging;
using FrameworkBO.WebServices;
using cyviRix.FrameworkBO.Interfaces;
using log4net;

namespace AppService.DataAccessLayer.Utilities
{
    /// <summary>Utilities for the web clients: the database's clock and the errors they report.</summary>
    public class ServerUtilRepository : IServerUtilRepository
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(ServerUtilRepository));
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IMobileLog _logger = MobileLogger.Current;

        public ServerUtilRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>The database's time: the data store is a file kept by this server, so it is this server's clock.</summary>
        public CommandResult GetDatabaseTime()
        {
            return CommandResult.Success(DateTime.Now);
        }

        /// <summary>Logs the web client's error and hands it to the vendor's support monitor.</summary>
        public CommandResult ReportError(CreateWebClientErrorReportDto dto)
        {
            if (string.IsNullOrWhiteSpace(dto?.Message))
            {
                return CommandResult.Failure("An error report needs the error's message.");
            }

            string report = $"{dto.Message} (at {dto.Url}, client {dto.ClientVersion}, {dto.OccurredAt ?? DateTime.Now:o}){Environment.NewLine}{dto.StackTrace}";
            _logger.Error("Web client error: " + report);
            EmailSvc.SupportMonitor(_dbContextProvider.DBContext, "Web client", report, Log);
            return CommandResult.Success();
        }
    }
}
