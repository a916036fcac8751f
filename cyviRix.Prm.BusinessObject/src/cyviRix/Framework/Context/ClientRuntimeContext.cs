using System;
using System.Net;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// What the PRM client runs against: its server, the master server and the signed-on user.
    /// The client sets CurrentRuntimeContext at sign-on (CreateClientRuntimeContext); it is null in
    /// the app server.
    /// </summary>
    public class ClientRuntimeContext : IClientRuntimeContext
    {
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(ClientRuntimeContext));

        public static ClientRuntimeContext CurrentRuntimeContext { get; set; }

        /// <summary>
        /// True when this machine's client works from a local cache of the server (the current
        /// runtime context is cached).
        /// </summary>
        public static bool IsCacheMachine
        {
            get { return CurrentRuntimeContext != null && CurrentRuntimeContext.IsCached; }
        }

        /// <summary>
        /// The runtime context for connection settings, made the current one. The names are those
        /// of the client's connection settings: "application server" and "remoteport" (the app
        /// server), "database server" and "serverDB" (its PRM database), and for a cache machine
        /// ("isCached" true) "localAppServer", "localport", "localDBServer" and "localDB", the
        /// local copy the client then works with while the remote server stays the master.
        /// </summary>
        public static ClientRuntimeContext CreateClientRuntimeContext(NameObjectCollection values)
        {
            if (values == null)
                throw new ArgumentNullException(nameof(values));
            PRMServerContext remote = new PRMServerContext(
                Convert.ToString(values["application server"]),
                Convert.ToInt32(values["remoteport"] ?? 0),
                Convert.ToString(values["database server"]),
                Convert.ToString(values["serverDB"]),
                true);
            bool isCached = Convert.ToBoolean(values["isCached"] ?? false);
            PRMServerContext server = remote;
            if (isCached)
            {
                server = new PRMServerContext(
                    Convert.ToString(values["localAppServer"]),
                    Convert.ToInt32(values["localport"] ?? 0),
                    Convert.ToString(values["localDBServer"]),
                    Convert.ToString(values["localDB"]),
                    false);
            }
            ClientRuntimeContext context = new PRMServerPairContext(server, remote, isCached);
            CurrentRuntimeContext = context;
            return context;
        }

        public PRMServerContext Server { get; set; }

        public PRMServerContext MasterServer { get; set; }

        public PRMServerContext SiteMasterServer { get; set; }

        /// <summary>
        /// True on a cache machine working from its own copy while the server is offline.
        /// </summary>
        public bool IsCached { get; set; }

        public IPRMUserContext User { get; set; }

        public Guid CurrentUserGuid
        {
            get { return User == null ? Guid.Empty : User.UserGuid; }
        }

        public cyviRix.FrameworkBO.Util.DisclosureReason.AuditData AuditData
        {
            get { return new cyviRix.FrameworkBO.Util.DisclosureReason.AuditData(CurrentUserGuid, User?.Login, Environment.MachineName); }
        }

        public Guid CurrentProviderGuid { get; private set; }

        public Guid CurrentProviderSignatureGuid { get; set; }

        public string CustomerNumber { get; set; }

        public bool IsSiteToSite { get; set; }

        public bool IsReplicationDatabase { get; set; }

        public bool UseRelayServer { get; set; }

        public string DatabaseVersion { get; private set; }

        public int DatabaseVersionSequence { get; private set; }

        public int MobilePort { get; private set; }

        public bool MobileUseSsl { get; private set; }

        public string MobileUrl { get; private set; }

        public string MobileToken { get; private set; }

        public string MobileAPIKey { get; private set; }

        public string MobileDeviceId
        {
            get { return Environment.MachineName; }
        }

        /// <summary>
        /// True once the user is signed on to the mobile server.
        /// </summary>
        public bool IsMobileAPIAvailable
        {
            get { return MobilePort != 0 && !string.IsNullOrEmpty(MobileToken); }
        }

        /// <summary>
        /// The signed-on user. A provider user is the current provider; the provider's signature
        /// is today's when there is one, else the permanent one.
        /// </summary>
        public void SetUser(Guid userUid, bool isProviderUser, Guid clinicCenterUid, Guid todaySignatureUid, Guid permanentSignatureUid, string login, bool isCacheUser)
        {
            User = new PRMUserContext(userUid, login, clinicCenterUid, isProviderUser ? userUid : Guid.Empty, isCacheUser);
            CurrentProviderGuid = isProviderUser ? userUid : Guid.Empty;
            CurrentProviderSignatureGuid = todaySignatureUid != Guid.Empty ? todaySignatureUid : permanentSignatureUid;
        }

        public void SetMobile(int port, bool useSsl, string token, string url, string apiKey)
        {
            MobilePort = port;
            MobileUseSsl = useSsl;
            MobileToken = token;
            MobileUrl = url;
            MobileAPIKey = apiKey;
        }

        public void SetDatabaseVersion(string version, int sequence)
        {
            DatabaseVersion = version;
            DatabaseVersionSequence = sequence;
        }

        /// <summary>
        /// True when the master server's app server answers at its address.
        /// </summary>
        public bool IsMasterServerConnected(bool logFailure = true)
        {
            PRMServerContext master = MasterServer ?? Server;
            if (master == null)
                return false;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(master.GetURI);
                request.Method = "GET";
                request.Timeout = 5000;
                using (request.GetResponse())
                {
                }
                return true;
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // Any HTTP answer means the server is there.
                ex.Response.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                if (logFailure)
                    logger.Warn("The master server " + master.GetURI + " does not answer.", ex);
                return false;
            }
        }

        /// <summary>
        /// True when the server's PRM database can be opened.
        /// </summary>
        public bool IsDatabaseConnected(bool logFailure)
        {
            try
            {
                using (ObjectContextFactory.CreateDefaultObjectContext(this))
                {
                }
                return true;
            }
            catch (Exception ex)
            {
                if (logFailure)
                    logger.Error("The PRM database " + (Server == null ? "(none)" : Server.PrmDatabase.ToString()) + " cannot be opened.", ex);
                return false;
            }
        }
    }
}
