using System;
using System.DirectoryServices.AccountManagement;
using System.Runtime.CompilerServices;

namespace cyviRix.Framework.Security
{
    /// <summary>
    /// User names and passwords checked against the Windows directory. Callers catch the errors:
    /// a runtime without System.DirectoryServices.AccountManagement fails on the first call.
    /// </summary>
    internal static class DirectoryAuthentication
    {
        /// <summary>
        /// True when the password is the user's (contextType Domain, Machine or ApplicationDirectory;
        /// Machine when no domain is named, Domain when contextType is not given), with the user's SID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Validate(string domain, string userName, string password, out string sid, string contextType = null)
        {
            sid = null;
            using (PrincipalContext context = CreateContext(contextType, domain))
            {
                if (!context.ValidateCredentials(userName, password))
                    return false;
                using (UserPrincipal user = UserPrincipal.FindByIdentity(context, userName))
                    sid = user?.Sid?.Value;
                return true;
            }
        }

        /// <summary>True when the user is a member of the group (looked up in groupContextType).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsMemberOf(string domain, string userName, string contextType, string groupName, string groupContextType)
        {
            using (PrincipalContext userContext = CreateContext(contextType, domain))
            using (PrincipalContext groupContext = CreateContext(groupContextType, domain))
            using (GroupPrincipal group = GroupPrincipal.FindByIdentity(groupContext, groupName))
            using (UserPrincipal user = UserPrincipal.FindByIdentity(userContext, userName))
                return group != null && user != null && user.IsMemberOf(group);
        }

        private static PrincipalContext CreateContext(string contextType, string domain)
        {
            ContextType type;
            if (!Enum.TryParse(contextType, true, out type))
                type = string.IsNullOrEmpty(domain) ? ContextType.Machine : ContextType.Domain;
            return type == ContextType.Machine || string.IsNullOrEmpty(domain) ? new PrincipalContext(type) : new PrincipalContext(type, domain);
        }
    }
}
