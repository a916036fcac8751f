using System;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Who signs on to a PRM server and how (CredentialType); the server's answer fills in the
    /// user's SID, the database to use (DbContextString) and the password state.
    /// </summary>
    [Serializable]
    public class UserCredentials
    {
        public enum CredentialTypes
        {
            /// <summary>The Windows user the program runs as.</summary>
            Integrated,
            /// <summary>A user name and password.</summary>
            Password,
            /// <summary>A Windows identity authenticated by the caller's host.</summary>
            ActiveDirectory,
            /// <summary>The machine's account, for callers with no authenticated user.</summary>
            AuthenticatedMachine,
            /// <summary>A user known by its SID.</summary>
            SID,
            /// <summary>A PRM user record the server has already looked up.</summary>
            UserSecurityObject
        }

        public UserCredentials(string userName) : this(userName, null, null, null)
        {
            CredentialType = CredentialTypes.Integrated;
        }

        /// <summary>The Windows user the program runs as.</summary>
        public UserCredentials(string userName, string domain) : this(userName, null, domain, null)
        {
            CredentialType = CredentialTypes.Integrated;
        }

        public UserCredentials(string userName, string password, string domain) : this(userName, password, domain, null)
        {
        }

        public UserCredentials(string userName, string password, string domain, string sid)
        {
            UserName = userName;
            Password = password;
            Domain = domain;
            SID = sid;
            Hostname = Environment.MachineName;
            CredentialType = CredentialTypes.Password;
            PasswordExpirationInDays = -1;
        }

        public CredentialTypes CredentialType { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string Domain { get; set; }

        public string SID { get; set; }

        public string Hostname { get; set; }

        /// <summary>The database the signed-on user works with (DBContext.DBContextString).</summary>
        public string DbContextString { get; set; }

        /// <summary>True when the client signs on to its local cache server.</summary>
        public bool IsCacheConnection { get; set; }

        public bool ForceChangePassword { get; set; }

        /// <summary>Days until the password expires; negative when it does not expire soon.</summary>
        public int PasswordExpirationInDays { get; set; }

        /// <summary>Why the password's age could not be checked; empty when it could.</summary>
        public string PasswordExpirationException { get; set; }
    }
}
