using System;
using System.Linq;
using cyviRix.Framework.Interfaces;
using System.DirectoryServices.AccountManagement;
using System.Runtime.CompilerServices;

namespace cyviRix.Framework.Security
{
    /// <summary>
    /// User names and passwords checked against the Windows directory (under Mono, the stand-in of
    /// System.DirectoryServices.AccountManagement). Callers catch the directory's errors.
    /// </summary>
    public static class DirectoryAuthentication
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

        /// <summary>
        /// The users of the machine's directory (the domain's, when the machine is in one) matching every criterion
        /// given: account name, last and first name, email ("*" a wildcard), object guid, SID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static UserDirectoryEntry[] Search(UserDirectoryEntry searchOption)
        {
            string domain = Environment.UserDomainName == Environment.MachineName ? null : Environment.UserDomainName;
            using (PrincipalContext context = CreateContext(null, domain))
            using (UserPrincipal filter = new UserPrincipal(context))
            {
                if (!string.IsNullOrEmpty(searchOption.AccountName)) filter.SamAccountName = searchOption.AccountName;
                if (!string.IsNullOrEmpty(searchOption.LastName)) filter.Surname = searchOption.LastName;
                if (!string.IsNullOrEmpty(searchOption.FirstName)) filter.GivenName = searchOption.FirstName;
                if (!string.IsNullOrEmpty(searchOption.Email)) filter.EmailAddress = searchOption.Email;
                using (PrincipalSearcher searcher = new PrincipalSearcher(filter))
                {
                    var found = new System.Collections.Generic.List<UserDirectoryEntry>();
                    foreach (UserPrincipal u in searcher.FindAll().OfType<UserPrincipal>())
                    {
                        if (!string.IsNullOrEmpty(searchOption.Guid) && !string.Equals(u.Guid?.ToString(), searchOption.Guid, StringComparison.OrdinalIgnoreCase)) continue;
                        if (!string.IsNullOrEmpty(searchOption.SID) && !string.Equals(u.Sid?.Value, searchOption.SID, StringComparison.OrdinalIgnoreCase)) continue;
                        found.Add(new UserDirectoryEntry
                        {
                            AccountName = u.SamAccountName,
                            LastName = u.Surname,
                            FirstName = u.GivenName,
                            Email = u.EmailAddress,
                            PhoneNumber = u.VoiceTelephoneNumber,
                            Description = u.Description,
                            SID = u.Sid?.Value,
                            Guid = u.Guid?.ToString()
                        });
                    }
                    return found.ToArray();
                }
            }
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
