using System;
using System.DirectoryServices.AccountManagement;

namespace cyviRix.Framework.Security
{
    /// <summary>Changes the password of a directory account (the domain's, or the machine's when no domain is named).</summary>
    public static class DirectoryPassword
    {
        /// <summary>True when changed; the directory's refusal is thrown with its reason.</summary>
        public static bool Change(string domain, string userName, string oldPassword, string newPassword)
        {
            using (PrincipalContext context = string.IsNullOrEmpty(domain) ? new PrincipalContext(ContextType.Machine) : new PrincipalContext(ContextType.Domain, domain))
            using (UserPrincipal user = UserPrincipal.FindByIdentity(context, userName))
            {
                if (user == null)
                    throw new InvalidOperationException("The directory has no user " + userName + ".");
                user.ChangePassword(oldPassword, newPassword);
                return true;
            }
        }
    }
}
