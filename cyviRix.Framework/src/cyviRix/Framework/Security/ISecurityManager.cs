using System;
using System.ServiceModel;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Security
{
    /// <summary>
    /// The app server's sign-on service. The session is the one named by the call's
    /// CustomSessionId header (see Framework.WCFExtensions.ExceptionMarshallingMessageInspector).
    /// </summary>
    [ServiceContract]
    public interface ISecurityManager
    {
        /// <summary>Checks the credentials; the answer fills in the user's SID and database.</summary>
        [OperationContract]
        bool Logon(ref UserCredentials credentials);

        [OperationContract]
        void Logoff();

        /// <summary>The mobile API's address and a token for the session's user.</summary>
        [OperationContract]
        void LogonMobile(Guid userUid, string workstation, string databaseServer, string databaseName, bool isReplicationDatabase,
            out int port, out bool ssl, out string url, out string token, out string apiKey);

        [OperationContract]
        UserDirectoryEntry[] DirectorySearch(UserDirectoryEntry searchOption);
    }
}
