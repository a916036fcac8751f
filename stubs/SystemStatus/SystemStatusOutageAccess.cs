// Client of the vendor's system status service, an outside server that can't be had here and whose address and answer
// the tree does not give: it answers no status, which the system status service reports as Unknown.
using System;
using System.Threading.Tasks;
using AppService.Core.Models.SystemStatus;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.SystemStatus;
using Neo.Core;

namespace FrameworkBO.Server.SystemStatus
{
    public class SystemStatusOutageAccess : ISystemStatusOutageAccess
    {
        private static readonly TimeSpan CacheDuration = TimeSpan.FromMinutes(5);
        private static readonly object CacheLock = new object();
        private static SystemStatusOutageDetails cached;
        private static DateTime cachedUntil;
        private readonly IMobileLog _logger = MobileLogger.Current;

        public SystemStatusOutageAccess(ISystemStatusOutageAccessConnectivity connectivity)
        {
            systemStatusOutageAccessConnectivity = connectivity;
        }

        public ISystemStatusOutageAccessConnectivity systemStatusOutageAccessConnectivity { get; set; }

        public Task<SystemStatusOutageDetails> GetAsync(IObjectContextAsync objectContext)
        {
            _logger.Info("The system status service is not reachable: the system status is unknown.");
            return Task.FromResult<SystemStatusOutageDetails>(null);
        }

        public void Update(SystemStatusOutageDetails outageDetails)
        {
            lock (CacheLock)
            {
                cached = outageDetails;
                cachedUntil = DateTime.UtcNow.Add(CacheDuration);
            }
        }

        public SystemStatusOutageDetails GetCachedStatus()
        {
            lock (CacheLock)
            {
                return cached != null && DateTime.UtcNow < cachedUntil ? cached : null;
            }
        }
    }
}
