/*
 * Signs callers on, keeps per-session values in a process-wide table, and tells other code which
 * user the current call belongs to. Logon authenticates the credentials by their type, looks the
 * user up in the chosen database, fills in the SID and database, and writes the session values
 * under the call's session id. Later calls go through EnterSession, which rebuilds SID-type
 * credentials from those values into a per-thread field; LeaveSession clears that field.
 * CurrentCredentials reads the per-thread field and falls back to the process's client
 * credentials. The shared table itself is only read or changed under a lock on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security.SessionState;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Framework.WCFExtensions;
using Neo.Core;

namespace cyviRix.Framework.Security
{
    /// <summary>
    /// Signs users on to the app server and keeps their sessions. A user name and password are
    /// checked against the Windows directory (the domain named, else this machine), as the PRM
    /// users are directory accounts mapped to UserPRM rows by SID or login; the other credential
    /// types name an identity the caller's host has authenticated. A signed-on caller's session is
    /// the one its CustomSessionId header (or, in the client, ExceptionMarshallingMessageInspector.CustomSessionId)
    /// names.
    /// </summary>
    public class SecurityManager : ISecurityManager
    {
        private static readonly log4net.ILog logger = Logging.MyLogger;
        /// <summary>
        /// Keyed by session id with the default case-sensitive string comparer; in this class,
        /// entries are removed only by Logoff.
        /// </summary>
        private static readonly Dictionary<string, SessionData> sessions = new Dictionary<string, SessionData>();
        /// <summary>
        /// Null until Init(IMobileWebApiService) runs, and LogonMobile refuses while it is null.
        /// </summary>
        private static IMobileWebApiService mobileWebApiService;

        /// <summary>
        /// ThreadStatic gives each thread its own copy, so one call's user is not seen by calls on
        /// other threads. A pooled thread keeps the value until LeaveSession, Logoff or a failed
        /// EnterSession clears it.
        /// </summary>
        [ThreadStatic]
        private static UserCredentials callCredentials;

        /// <summary>The credentials the client process signed on with (see SecurityManagerClient).</summary>
        internal static UserCredentials ClientCredentials { get; set; }

        public static string SecurityProviderAQN { get; private set; }

        /// <summary>The sessions by id, as they are now.</summary>
        public static Dictionary<string, SessionData> SessionState
        {
            // Copies under the lock so callers can enumerate without holding it; the SessionData
            // objects inside are the same instances, not copies.
            get { lock (sessions) return new Dictionary<string, SessionData>(sessions); }
        }

        /// <summary>The user signed on for this call (or, in the client, for this process); null when none is.</summary>
        public static UserCredentials CurrentCredentials
        {
            // The per-call user wins; on a thread with no entered session, the process's own
            // sign-on answers.
            get { return callCredentials ?? ClientCredentials; }
        }

        public static void Init(string securityProviderAQN)
        {
            // Only stored and logged here.
            SecurityProviderAQN = securityProviderAQN;
            logger.Info("Security manager started with the provider " + securityProviderAQN);
        }

        /// <summary>The REST service that issues the tokens of LogonMobile.</summary>
        public static void Init(IMobileWebApiService mobileApiService)
        {
            mobileWebApiService = mobileApiService;
        }

        public static SessionData GetSessionState(string sessionId)
        {
            // A null or empty id returns null without taking the lock, so a call without a session
            // id reads as having no session.
            if (string.IsNullOrEmpty(sessionId))
                return null;
            lock (sessions)
            {
                SessionData session;
                return sessions.TryGetValue(sessionId, out session) ? session : null;
            }
        }

        /// <summary>Sets a value of the session, opening the session when it is new.</summary>
        public static void SessionSetData(string sessionId, string name, object value)
        {
            lock (sessions)
            {
                SessionData session;
                // The first write for an id creates its session, so Logon's first SessionSetData
                // is what opens a session; Logon only calls this with a non-empty id.
                if (!sessions.TryGetValue(sessionId, out session))
                    sessions[sessionId] = session = new SessionData();
                session[name] = value;
            }
        }

        /// <summary>
        /// Makes the session the current call's user; false when no session has that id.
        /// </summary>
        internal static bool EnterSession(string sessionId)
        {
            SessionData session = GetSessionState(sessionId);
            if (session == null)
            {
                // Clears any user left over from an earlier call on this pooled thread, so an
                // unknown session runs as nobody rather than as the last user.
                callCredentials = null;
                return false;
            }
            // Refresh records the time the session was last entered.
            session["Refresh"] = DateTime.Now;
            // The rebuilt credentials are SID-type and carry no password. The Server and Database
            // stored by Logon become their DbContextString, so later lookups go to the database
            // the user signed on to.
            callCredentials = new UserCredentials(session["UserName"] as string, null, session["UserDomain"] as string, session["UserSID"] as string)
            {
                CredentialType = UserCredentials.CredentialTypes.SID,
                DbContextString = new DBContext(session["Server"] as string, session["Database"] as string).DBContextString
            };
            return true;
        }

        internal static void LeaveSession()
        {
            callCredentials = null;
        }

        public bool Logon(ref UserCredentials credentials)
        {
            // A null argument is refused without logging.
            if (credentials == null)
                return false;
            if (!Authenticate(credentials))
            {
                logger.Warn("Logon refused for " + credentials.Domain + "\\" + credentials.UserName + " (" + credentials.CredentialType + ")");
                return false;
            }

            // An explicit DbContextString wins; otherwise the server runtime's connection, if
            // there is one, is used. With neither, database is null and the user lookup is
            // skipped, yet the logon still succeeds with UserPRMUid stored as Guid.Empty.
            DBContext database = string.IsNullOrEmpty(credentials.DbContextString)
                ? ServerRuntimeContext.CurrentRuntimeContext?.DBConnection
                : new DBContext(credentials.DbContextString);
            UserPRM user = null;
            if (database != null)
            {
                // Written back so the caller's ref credentials name the database actually used.
                credentials.DbContextString = database.DBContextString;
                using (ObjectContext objectContext = database.GetObjectContext("SecurityManager.Logon", true))
                {
                    user = FindUser(objectContext, credentials);
                    // Takes the SID from the PRM row only when authentication left none, as with a
                    // logon that gave only a user name.
                    if (user != null && string.IsNullOrEmpty(credentials.SID))
                        credentials.SID = user.SID;
                }
            }

            // Without a session id (no header and no client id) nothing is stored, and the logon
            // only sets this thread's user.
            string sessionId = CallSessionId();
            if (!string.IsNullOrEmpty(sessionId))
            {
                SessionSetData(sessionId, "UserName", user != null ? user.Login : credentials.UserName);
                SessionSetData(sessionId, "UserSID", credentials.SID);
                SessionSetData(sessionId, "UserDomain", credentials.Domain);
                // LogonMobile compares this value with the uid it is asked for; Guid.Empty means
                // no PRM user was found.
                SessionSetData(sessionId, "UserPRMUid", user != null ? user.PersonUid : Guid.Empty);
                SessionSetData(sessionId, "Hostname", credentials.Hostname);
                SessionSetData(sessionId, "IP", CallAddress());
                SessionSetData(sessionId, "State", "Online");
                SessionSetData(sessionId, "Date", DateTime.Now);
                SessionSetData(sessionId, "Refresh", DateTime.Now);
                SessionSetData(sessionId, "SessionID", sessionId);
                SessionSetData(sessionId, "Server", database?.Server);
                // Server and Database are what EnterSession reads back to rebuild the
                // DbContextString.
                SessionSetData(sessionId, "Database", database?.Database);
            }
            // The ref argument carries the filled-in SID and DbContextString back; for Password
            // logons, ValidatePassword has already cleared the password.
            callCredentials = credentials;
            return true;
        }

        /// <summary>The directory's users matching the search (see DirectoryAuthentication.Search).</summary>
        public UserDirectoryEntry[] DirectorySearch(UserDirectoryEntry searchOption)
        {
            return DirectoryAuthentication.Search(searchOption);
        }

        public void Logoff()
        {
            // Removing an unknown id does nothing, and the thread's user is cleared either way.
            string sessionId = CallSessionId();
            if (!string.IsNullOrEmpty(sessionId))
            {
                lock (sessions)
                    sessions.Remove(sessionId);
            }
            callCredentials = null;
        }

        public void LogonMobile(Guid userUid, string workstation, string databaseServer, string databaseName, bool isReplicationDatabase,
            out int port, out bool ssl, out string url, out string token, out string apiKey)
        {
            SessionData session = GetSessionState(CallSessionId());
            // The session must exist and belong to the requested uid. The "is Guid" test comes
            // before the unboxing cast, so a session without UserPRMUid is refused instead of
            // throwing InvalidCastException.
            if (session == null || !(session["UserPRMUid"] is Guid) || (Guid)session["UserPRMUid"] != userUid)
                throw new NotAuthenticatedException("The user is not signed on to this server");
            ServerRuntimeContext runtimeContext = ServerRuntimeContext.CurrentRuntimeContext;
            // A port of 0 is taken to mean the mobile API is not running.
            if (mobileWebApiService == null || runtimeContext == null || runtimeContext.MobileAPIPort == 0)
                throw new InvalidOperationException("The mobile API is not running on this server");

            port = runtimeContext.MobileAPIPort;
            ssl = runtimeContext.MobileAPISettings.Ssl;
            url = string.Format("{0}://{1}:{2}/", ssl ? "https" : "http", runtimeContext.Server, port);
            // The workstation value is passed for two of the token's parameters.
            token = mobileWebApiService.GetJsonWebToken(userUid, workstation, workstation, databaseServer, databaseName, isReplicationDatabase);
            apiKey = runtimeContext.MobileAPIKey;
        }

        /// <summary>The active PRM user of the credentials: by SID (or local SID), else by login.</summary>
        internal static UserPRM FindUser(ObjectContext objectContext, UserCredentials credentials)
        {
            UserPRMFactory factory = new UserPRMFactory(objectContext);
            IEnumerable<UserPRM> users = Enumerable.Empty<UserPRM>();
            // A SID takes precedence: when one is present the login is never tried, even if no row
            // matches the SID.
            if (!string.IsNullOrEmpty(credentials.SID))
                users = factory.Find(Qualifier.Format("SID = {0} OR LocalSID = {0}", credentials.SID)).Cast<UserPRM>();
            else if (!string.IsNullOrEmpty(credentials.UserName))
            {
                string login = string.IsNullOrEmpty(credentials.Domain) || credentials.UserName.Contains("\\")
                    ? credentials.UserName : credentials.Domain + "\\" + credentials.UserName;
                users = factory.Find(Qualifier.Format("Login = {0} OR LocalLogin = {0} OR Login = {1}", login, credentials.UserName)).Cast<UserPRM>();
            }
            // Inactive rows are skipped, and among several active matches the first one the
            // factory returns is used. Without a SID or user name, the empty sequence yields null.
            return users.FirstOrDefault(u => !u.Inactive);
        }

        private static bool Authenticate(UserCredentials credentials)
        {
            // Only the Password type is verified here. The host-authenticated types need a user
            // name or SID to be present, the SID type needs a SID, UserSecurityObject needs a user
            // name, and every other type is refused.
            switch (credentials.CredentialType)
            {
                case UserCredentials.CredentialTypes.Password:
                    return ValidatePassword(credentials);
                case UserCredentials.CredentialTypes.Integrated:
                case UserCredentials.CredentialTypes.ActiveDirectory:
                case UserCredentials.CredentialTypes.AuthenticatedMachine:
                    return !string.IsNullOrEmpty(credentials.UserName) || !string.IsNullOrEmpty(credentials.SID);
                case UserCredentials.CredentialTypes.SID:
                    return !string.IsNullOrEmpty(credentials.SID);
                case UserCredentials.CredentialTypes.UserSecurityObject:
                    return !string.IsNullOrEmpty(credentials.UserName);
                default:
                    return false;
            }
        }

        /// <summary>
        /// The directory checks the password; any directory error (or a runtime without the
        /// directory services) refuses the logon.
        /// </summary>
        private static bool ValidatePassword(UserCredentials credentials)
        {
            // An empty user name or password is refused without contacting the directory.
            if (string.IsNullOrEmpty(credentials.UserName) || string.IsNullOrEmpty(credentials.Password))
                return false;
            try
            {
                string sid;
                if (!DirectoryAuthentication.Validate(credentials.Domain, credentials.UserName, credentials.Password, out sid))
                    return false;
                // Keeps a SID the caller supplied when the directory returns none.
                if (sid != null)
                    credentials.SID = sid;
                return true;
            }
            catch (Exception ex)
            {
                logger.Error("Cannot validate the user " + credentials.UserName + " with the directory: " + ex.Message);
                return false;
            }
            finally
            {
                // Runs after success, refusal and error alike, so the credentials returned to the
                // client never carry the password.
                credentials.Password = null;
            }
        }

        /// <summary>The session id of the current WCF or REST call, else the client's own.</summary>
        private static string CallSessionId()
        {
            // Lookup order: the SOAP header of a WCF call, then the HTTP header of a REST call,
            // then, only outside any WCF operation, the process's own CustomSessionId. Returns
            // null when none applies.
            OperationContext operationContext = OperationContext.Current;
            if (operationContext != null && operationContext.IncomingMessageHeaders != null)
            {
                // The header is found by name in the empty namespace; -1 means it is absent.
                int header = operationContext.IncomingMessageHeaders.FindHeader(ExceptionMarshallingMessageInspector.SessionHeaderName, "");
                if (header >= 0)
                    return operationContext.IncomingMessageHeaders.GetHeader<string>(header);
            }
            string restSessionId = WebOperationContext.Current?.IncomingRequest?.Headers[ExceptionMarshallingMessageInspector.SessionHeaderName];
            if (!string.IsNullOrEmpty(restSessionId))
                return restSessionId;
            // Guid.Empty means the process has not been given a session id yet.
            if (operationContext == null && ExceptionMarshallingMessageInspector.CustomSessionId != Guid.Empty)
                return ExceptionMarshallingMessageInspector.CustomSessionId.ToString();
            return null;
        }

        private static string CallAddress()
        {
            OperationContext operationContext = OperationContext.Current;
            object property;
            // Records the remote address of the WCF caller; outside WCF, or when the property is
            // missing, "localhost" is stored instead.
            if (operationContext != null && operationContext.IncomingMessageProperties.TryGetValue(RemoteEndpointMessageProperty.Name, out property))
                return ((RemoteEndpointMessageProperty)property).Address;
            return "localhost";
        }
    }
}
