/*
 * Returns the cached report when there is one. Otherwise it fetches the report and normalises it
 * through the outage creator in a fixed order, then stores it in the cache. A cached report is
 * returned as stored, without normalising again. The DTO copies the report's four fields.
 */
using System.Threading.Tasks;
using AppService.Core.Models.SystemStatus;
using AppService.Frameworks.Validation;
using FrameworkBO.Server.Interfaces.SystemStatus;
using Neo.Core;

namespace FrameworkBO.Server.SystemStatus
{
    /// <summary>
    /// The vendor's system status (outages) for the web clients: the cached report while it holds, else the status
    /// service's answer; a service that can't be reached gives the Unknown status.
    /// </summary>
    public class SystemStatusService : ISystemStatusService
    {
        private readonly ISystemStatusOutageCreator _outageCreator;

        public SystemStatusService(ISystemStatusOutageAccess systemStatusOutageAccess, ISystemStatusOutageCreator outageCreator)
        {
            SystemStatusOutageAccess = systemStatusOutageAccess;
            _outageCreator = outageCreator;
        }

        /// <summary>
        /// A settable property, so the report source and cache can be replaced after construction.
        /// </summary>
        public ISystemStatusOutageAccess SystemStatusOutageAccess { get; set; }

        public async Task<CommandResult<SystemStatusOutagesDto>> GetOutagesAsync(ObjectContext objectContext)
        {
            // A cache hit skips both the fetch and every normalising step.
            var details = SystemStatusOutageAccess.GetCachedStatus();
            if (details == null)
            {
                details = await SystemStatusOutageAccess.GetAsync(objectContext);
                // Only a null result is replaced by the Unknown default. An empty but non-null
                // report is kept; with no outages it ends as Operational.
                if (details == null || _outageCreator.IsEmpty(details))
                {
                    details = details ?? _outageCreator.CreateDefaultOutageStatus();
                }

                // The order matters: FixNulls makes Outages safe to walk, and SetMissingData fills
                // blank severities before SetIndication reads them.
                _outageCreator.FixNulls(details);
                _outageCreator.SetMissingData(details);
                _outageCreator.SetIndication(details);
                // The normalised report is cached, including the Unknown default.
                SystemStatusOutageAccess.Update(details);
            }

            return CommandResult.Success(new SystemStatusOutagesDto
            {
                Indication = details.Indication,
                Message = details.Message,
                Outages = details.Outages,
                RetrievedAt = details.RetrievedAt
            });
        }
    }
}
