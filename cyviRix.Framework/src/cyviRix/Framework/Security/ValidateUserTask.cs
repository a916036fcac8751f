using System;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.Security
{
    /// <summary>
    /// Finds the PRM user (UserPRM) of the signed-on caller (SecurityManager.CurrentCredentials) in
    /// a database: by SID, else by login; an inactive user has no access.
    /// </summary>
    public class ValidateUserTask
    {
        /// <summary>The user's login, with its uid; empty and Guid.Empty when the database has no such user.</summary>
        public string CheckUserAccount(IDBContext dbContext, out Guid userUid)
        {
            string login = FindUser(dbContext, out userUid);
            return login ?? string.Empty;
        }

        /// <summary>The user's login, or null: for callers outside the client (the integration service).</summary>
        public string CheckUserAccountExternal(IDBContext dbContext)
        {
            Guid userUid;
            return FindUser(dbContext, out userUid);
        }

        /// <summary>True when the caller is a user of the site master's database.</summary>
        public bool CheckUserAccountSiteMaster(IDBContext dbContext)
        {
            Guid userUid;
            return FindUser(dbContext, out userUid) != null;
        }

        /// <summary>The user's login and uid; null and Guid.Empty when there is no such user.</summary>
        private static string FindUser(IDBContext dbContext, out Guid userUid)
        {
            UserCredentials credentials = SecurityManager.CurrentCredentials;
            if (credentials == null)
                throw new NotAuthenticatedException("No user is signed on");
            using (ObjectContext objectContext = dbContext.GetObjectContext("ValidateUserTask", true))
            {
                UserPRM user = SecurityManager.FindUser(objectContext, credentials);
                userUid = user == null ? Guid.Empty : user.PersonUid;
                return user?.Login;
            }
        }
    }
}
