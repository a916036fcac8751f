/*
 * Client side of the sign-on service. Each public method goes through Invoke, which calls the
 * ISecurityManager operation over a BasicHttp channel to the PRM server the context names, or on a
 * local SecurityManager when the context is only a database. Logon first makes sure the process
 * has a session id and fills in the database and, for integrated logon, the Windows user and SID.
 * It then keeps the server's answer as ClientCredentials, which SecurityManager.CurrentCredentials
 * falls back to.
 */
using System;
using System.Net;
using System.Security.Principal;
using System.ServiceModel;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using Framework.WCFExtensions;

namespace cyviRix.Framework.Security
{
    /// <summary>
    /// Signs the client on to its app server through the server's ISecurityManager service, under
    /// the client's session id (ExceptionMarshallingMessageInspector.CustomSessionId). Called with
    /// a database instead of a server (code running in the app server), the server's own
    /// SecurityManager answers. The service-bus relay is not offered, so a relay user signs on as
    /// any other.
    /// </summary>
    public static class SecurityManagerClient
    {
        public static bool Logon(IContext server, ref UserCredentials credentials, bool dralanoRelayUser = false, NetworkCredential relayCredential = null)
        {
            // Created once per process before the first call, so every later call carries the same
            // id the server stored the logon under.
            if (ExceptionMarshallingMessageInspector.CustomSessionId == Guid.Empty)
                ExceptionMarshallingMessageInspector.CustomSessionId = Guid.NewGuid();
            PRMServerContext prmServer = GetServer(server);
            // A database already named in the credentials is kept; otherwise the server's PRM
            // database is used.
            if (string.IsNullOrEmpty(credentials.DbContextString) && prmServer != null && prmServer.PrmDatabase != null)
                credentials.DbContextString = prmServer.PrmDatabase.DBContextString;
            if (credentials.CredentialType == UserCredentials.CredentialTypes.Integrated)
            {
                // Name and domain are taken from the process's Windows account only when no name
                // was given, so a supplied name keeps its own domain.
                if (string.IsNullOrEmpty(credentials.UserName))
                {
                    credentials.UserName = Environment.UserName;
                    credentials.Domain = Environment.UserDomainName;
                }
                if (string.IsNullOrEmpty(credentials.SID))
                    credentials.SID = CurrentSid();
            }

            UserCredentials answer = credentials;
            // A lambda cannot capture a ref parameter, so the local answer is passed by ref and
            // copied back only on success; on refusal the caller's credentials stay as they were
            // sent.
            if (!Invoke(server, service => service.Logon(ref answer)))
                return false;
            credentials = answer;
            SecurityManager.ClientCredentials = answer;
            return true;
        }

        public static void Logoff(IContext server)
        {
            Invoke(server, service =>
            {
                service.Logoff();
                return true;
            });
            // Clears the process's credentials only when logging off the server of the current
            // client runtime.
            if (ClientRuntimeContext.CurrentRuntimeContext != null && ClientRuntimeContext.CurrentRuntimeContext.Server == server)
                SecurityManager.ClientCredentials = null;
        }

        public static void LogonMobile(IContext server, Guid userUid, string workstation, DBContext database, bool isReplicationDatabase,
            out int port, out bool ssl, out string url, out string token, out string apiKey)
        {
            int answerPort = 0;
            bool answerSsl = false;
            string answerUrl = null, answerToken = null, answerKey = null;
            // Out parameters cannot be assigned inside a lambda, so locals receive the answers and
            // are copied out afterwards; if the call throws, the exception propagates before any
            // copy.
            Invoke(server, service =>
            {
                service.LogonMobile(userUid, workstation, database.Server, database.Database, isReplicationDatabase,
                    out answerPort, out answerSsl, out answerUrl, out answerToken, out answerKey);
                return true;
            });
            port = answerPort;
            ssl = answerSsl;
            url = answerUrl;
            token = answerToken;
            apiKey = answerKey;
        }

        /// <summary>The users of the server's directory matching the search.</summary>
        public static UserDirectoryEntry[] cyviRixDirectorySearch(IContext server, UserDirectoryEntry searchOption)
        {
            return Invoke(server, service => service.DirectorySearch(searchOption));
        }

        private static PRMServerContext GetServer(IContext context)
        {
            // Accepts a server context directly or a client runtime, whose Server is used; any
            // other context gives null.
            return context as PRMServerContext ?? (context as ClientRuntimeContext)?.Server;
        }

        private static T Invoke<T>(IContext context, Func<ISecurityManager, T> call)
        {
            PRMServerContext server = GetServer(context);
            if (server == null)
            {
                // A database context means the code runs inside the app server, so the service
                // class is called directly with no channel.
                if (context is IDBContext)
                    return call(new SecurityManager());
                throw new ArgumentException("No PRM server for the context " + (context == null ? "null" : context.GetType().FullName), nameof(context));
            }
            EndpointAddress address = new EndpointAddress(string.Format("http://{0}:{1}/{2}", server.Name, server.Port, nameof(ISecurityManager)));
            // MaxReceivedMessageSize of int.MaxValue lifts the binding's default 64 KB limit on
            // answers, such as large directory searches.
            using (ChannelFactory<ISecurityManager> factory = new ChannelFactory<ISecurityManager>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, address))
            {
                // Every channel this factory creates goes through the inspector, the same class
                // that names the session header the server reads.
                factory.Endpoint.EndpointBehaviors.Add(new ExceptionMarshallingMessageInspector());
                try
                {
                    // Disposing the factory at the end of the using block closes the channel it
                    // created.
                    return call(factory.CreateChannel());
                }
                catch (FaultException fault)
                {
                    // A fault is first checked for a not-authenticated case and thrown as such;
                    // any other fault is rethrown unchanged.
                    ExceptionMarshallingMessageInspector.ThrowIfNotAuthenticated(fault);
                    throw;
                }
            }
        }

        private static string CurrentSid()
        {
            try
            {
                // Any failure to read the Windows identity yields a null SID, which leaves the
                // server to match the user by name.
                using (WindowsIdentity identity = WindowsIdentity.GetCurrent())
                    return identity.User?.Value;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
