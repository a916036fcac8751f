using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// The server a client works with and the master server; on a cache machine working from its
    /// own copy (IsCached) the two differ.
    /// </summary>
    public interface IPRMServerPairContext : IContext
    {
        PRMServerContext Server { get; }

        PRMServerContext MasterServer { get; }

        bool IsCached { get; }
    }

    /// <summary>
    /// What the PRM client runs against: its servers, the signed-on user and provider, and the
    /// mobile (web) server the user was signed on to.
    /// </summary>
    public interface IClientRuntimeContext : IPRMServerPairContext
    {
        /// <summary>The master of a site-to-site replication, from the user's replication context.</summary>
        PRMServerContext SiteMasterServer { get; set; }

        IPRMUserContext User { get; }

        Guid CurrentUserGuid { get; }

        /// <summary>Who the signed-in user is, and on which machine, as audited actions record it.</summary>
        cyviRix.FrameworkBO.Util.DisclosureReason.AuditData AuditData { get; }

        /// <summary>The signed-on user when the user is a provider, else empty.</summary>
        Guid CurrentProviderGuid { get; }

        Guid CurrentProviderSignatureGuid { get; set; }

        string CustomerNumber { get; set; }

        bool IsSiteToSite { get; set; }

        bool IsReplicationDatabase { get; set; }

        bool UseRelayServer { get; set; }

        string DatabaseVersion { get; }

        int MobilePort { get; }

        bool MobileUseSsl { get; }

        string MobileUrl { get; }

        string MobileToken { get; }

        string MobileAPIKey { get; }

        string MobileDeviceId { get; }

        bool IsMobileAPIAvailable { get; }

        void SetUser(Guid userUid, bool isProviderUser, Guid clinicCenterUid, Guid todaySignatureUid, Guid permanentSignatureUid, string login, bool isCacheUser);

        void SetMobile(int port, bool useSsl, string token, string url, string apiKey);

        void SetDatabaseVersion(string version, int sequence);

        bool IsMasterServerConnected(bool logFailure = true);

        bool IsDatabaseConnected(bool logFailure);
    }
}
