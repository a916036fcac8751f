using System;

namespace cyviRix.Framework.Security
{
    /// <summary>
    /// Checks a web caller's user name and password against the Windows directory (contextType:
    /// Domain, Machine or ApplicationDirectory; Domain when not given) and, when a group is named,
    /// that the user is a member of it (looked up in groupContextType). A name without a domain
    /// uses defaultDomain. Any directory error refuses the caller.
    /// </summary>
    public class HttpADAuthorization
    {
        private static readonly log4net.ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
        private readonly string contextType;
        private readonly string groupContextType;
        private readonly string groupName;
        private readonly string defaultDomain;

        public HttpADAuthorization(string contextType, string groupContextType, string groupName, string defaultDomain)
        {
            this.contextType = string.IsNullOrEmpty(contextType) ? "Domain" : contextType;
            this.groupContextType = string.IsNullOrEmpty(groupContextType) ? "Domain" : groupContextType;
            this.groupName = groupName;
            this.defaultDomain = defaultDomain;
        }

        public bool Validate(string userName, string password)
        {
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(password))
                return false;
            string domain = defaultDomain;
            int slash = userName.IndexOf('\\');
            if (slash > 0)
            {
                domain = userName.Substring(0, slash);
                userName = userName.Substring(slash + 1);
            }
            try
            {
                string sid;
                if (!DirectoryAuthentication.Validate(domain, userName, password, out sid, contextType))
                    return false;
                return string.IsNullOrEmpty(groupName) || DirectoryAuthentication.IsMemberOf(domain, userName, contextType, groupName, groupContextType);
            }
            catch (Exception ex)
            {
                logger.Error("Cannot validate the user " + userName + " with the directory: " + ex.Message);
                return false;
            }
        }
    }
}
