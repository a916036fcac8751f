// Stands in for System.DirectoryServices.AccountManagement, the Windows directory (a domain's Active Directory or
// the machine's own accounts), which Mono does not ship and this machine does not have: a plain sign-in service
// with the members the PRM code calls. The accounts are one plain file, named by the app setting
// DirectoryAccountsFile (default: DirectoryAccounts.txt beside the program) and read at each call; one account a
// line, its fields separated by ':' (empty lines and lines starting with '#' are skipped):
//   account:domain:salt$hash:SID:GUID:given name:surname:e-mail:phone:group,group:description
// An empty domain is the machine's. The hash is base64 PBKDF2-HMAC-SHA256 (10000 rounds, 32 bytes) of the UTF-8
// password with the base64 salt. No account is built in: an unknown account or a wrong password is refused.
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Text.RegularExpressions;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine,
        Domain,
        ApplicationDirectory
    }

    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType) : this(contextType, null)
        {
        }

        public PrincipalContext(ContextType contextType, string name)
        {
            ContextType = contextType;
            Name = name ?? (contextType == ContextType.Machine ? Environment.MachineName : Environment.UserDomainName);
        }

        public ContextType ContextType { get; }

        public string Name { get; }

        public bool ValidateCredentials(string userName, string password)
        {
            UserPrincipal user = UserPrincipal.FindByIdentity(this, userName);
            return user != null && user.HasPassword(password);
        }

        public void Dispose()
        {
        }

        internal static string FilePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DirectoryAccountsFile"] ?? "DirectoryAccounts.txt"); }
        }

        /// <summary>The accounts of this context's domain.</summary>
        internal IEnumerable<UserPrincipal> Users()
        {
            if (!File.Exists(FilePath))
                yield break;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] fields = line.Split(new[] { ':' }, 11);
                Array.Resize(ref fields, 11);
                if (string.Equals(string.IsNullOrEmpty(fields[1]) ? Environment.MachineName : fields[1], Name, StringComparison.OrdinalIgnoreCase))
                    yield return new UserPrincipal(this, line, fields);
            }
        }
    }

    public abstract class Principal : IDisposable
    {
        public PrincipalContext Context { get; protected set; }

        public string SamAccountName { get; set; }

        public string Description { get; set; }

        public SecurityIdentifier Sid { get; protected set; }

        public Guid? Guid { get; protected set; }

        public void Dispose()
        {
        }
    }

    public class GroupPrincipal : Principal
    {
        /// <summary>The group named, when an account of the context is a member of it.</summary>
        public static GroupPrincipal FindByIdentity(PrincipalContext context, string identityValue)
        {
            return context.Users().Any(u => u.Groups.Contains(identityValue, StringComparer.OrdinalIgnoreCase))
                ? new GroupPrincipal { Context = context, SamAccountName = identityValue }
                : null;
        }
    }

    public class UserPrincipal : Principal
    {
        private readonly string line;
        private readonly string[] fields;

        /// <summary>A search filter of the context.</summary>
        public UserPrincipal(PrincipalContext context)
        {
            Context = context;
        }

        internal UserPrincipal(PrincipalContext context, string line, string[] fields)
        {
            Context = context;
            this.line = line;
            this.fields = fields;
            SamAccountName = fields[0];
            Sid = string.IsNullOrEmpty(fields[3]) ? null : new SecurityIdentifier(fields[3]);
            Guid = System.Guid.TryParse(fields[4], out System.Guid guid) ? guid : (Guid?)null;
            GivenName = fields[5];
            Surname = fields[6];
            EmailAddress = fields[7];
            VoiceTelephoneNumber = fields[8];
            Groups = (fields[9] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            Description = fields[10];
        }

        public string GivenName { get; set; }

        public string Surname { get; set; }

        public string EmailAddress { get; set; }

        public string VoiceTelephoneNumber { get; set; }

        internal string[] Groups { get; } = new string[0];

        /// <summary>The account of the context by account name or SID; null when there is none.</summary>
        public static UserPrincipal FindByIdentity(PrincipalContext context, string identityValue)
        {
            return context.Users().FirstOrDefault(u => string.Equals(u.SamAccountName, identityValue, StringComparison.OrdinalIgnoreCase)
                || string.Equals(u.Sid?.Value, identityValue, StringComparison.OrdinalIgnoreCase));
        }

        public bool IsMemberOf(GroupPrincipal group)
        {
            return Groups.Contains(group.SamAccountName, StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>Writes the new password's hash, with a new salt, into the account's line.</summary>
        public void ChangePassword(string oldPassword, string newPassword)
        {
            if (!HasPassword(oldPassword))
                throw new InvalidOperationException("The old password of " + SamAccountName + " is wrong.");
            string[] lines = File.ReadAllLines(PrincipalContext.FilePath);
            int index = Array.IndexOf(lines, line);
            if (index < 0)
                throw new InvalidOperationException("The account " + SamAccountName + " was changed meanwhile.");
            byte[] salt = new byte[16];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            fields[2] = Convert.ToBase64String(salt) + "$" + Hash(newPassword, salt);
            lines[index] = string.Join(":", fields).TrimEnd(':');
            File.WriteAllLines(PrincipalContext.FilePath, lines);
        }

        internal bool HasPassword(string password)
        {
            string[] saltHash = (fields?[2] ?? "").Split('$');
            return password != null && saltHash.Length == 2 && saltHash[1] == Hash(password, Convert.FromBase64String(saltHash[0]));
        }

        private static string Hash(string password, byte[] salt)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password), salt, 10000, HashAlgorithmName.SHA256))
                return Convert.ToBase64String(pbkdf2.GetBytes(32));
        }
    }

    public class PrincipalSearcher : IDisposable
    {
        private readonly UserPrincipal filter;

        public PrincipalSearcher(Principal queryFilter)
        {
            filter = (UserPrincipal)queryFilter;
        }

        /// <summary>The accounts of the filter's context whose properties match those set in the filter ('*' a wildcard).</summary>
        public IEnumerable<Principal> FindAll()
        {
            return filter.Context.Users().Where(u => Like(u.SamAccountName, filter.SamAccountName) && Like(u.Surname, filter.Surname)
                && Like(u.GivenName, filter.GivenName) && Like(u.EmailAddress, filter.EmailAddress)).ToList();
        }

        private static bool Like(string value, string pattern)
        {
            return pattern == null || Regex.IsMatch(value ?? "", "^" + Regex.Escape(pattern).Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase);
        }

        public void Dispose()
        {
        }
    }
}
