using AppService.Core.Models.SystemStatus;
using Neo.Core;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.SystemStatus
{
    /// <summary>
    /// Fetches outage status, keeps a copy in a cache and hands that copy back. The HTTP side is
    /// delegated to the connectivity property.
    /// </summary>
    public interface ISystemStatusOutageAccess
    {
        /// <summary>
        /// This property can be set, so tests or hosts can swap in a different connectivity
        /// implementation.
        /// </summary>
        ISystemStatusOutageAccessConnectivity systemStatusOutageAccessConnectivity { get; set; }
        /// <summary>
        /// Repository Get method, which returns a populated SystemStatusOutageDetails
        /// </summary>
        Task<SystemStatusOutageDetails> GetAsync 
            (IObjectContextAsync objectContext);

        /// <summary>
        /// Stores the given details; GetCachedStatus later returns them until they expire.
        /// </summary>
        void Update(SystemStatusOutageDetails outageDetails);
        /// <summary>
        /// Returns a cached SystemStatusOutageDetails, if it has expired or hasn't been 
        /// set yet,it returns null
        /// </summary>
        SystemStatusOutageDetails GetCachedStatus();
    }
}
