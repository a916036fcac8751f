using System.Net;

namespace Framework.Net
{
    /// <summary>
    /// The web proxy the program's configuration names (the defaultProxy element of its .config; none: direct).
    /// </summary>
    public static class PRMWebProxy
    {
        public static IWebProxy GetConfigWebProxy()
        {
            return WebRequest.DefaultWebProxy;
        }

        /// <summary>
        /// WCF bindings use the default proxy: it signs on with the process's own credentials.
        /// </summary>
        public static void SetWCFWebProxy()
        {
            IWebProxy proxy = GetConfigWebProxy();
            if (proxy != null)
                proxy.Credentials = CredentialCache.DefaultCredentials;
        }
    }
}
