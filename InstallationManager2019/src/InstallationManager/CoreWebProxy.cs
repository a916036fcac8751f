using System;
using System.Configuration;
using System.Net;

namespace InstallationManager
{
    // this class is to support setting a web proxy defintion if one is desired for WCF services
    public static class CoreWebProxy
    {
        // get the web proxy ready for use
        public static IWebProxy GetConfigWebProxy()
        {
            // go ahead and get the default web proxy definition
            IWebProxy proxy = WebRequest.DefaultWebProxy;

            // check for information retrieved in the config file
            string Username = ConfigurationManager.AppSettings["WebProxyUsername"];
            // Empty values in the config file count the same as missing keys.
            string Password = ConfigurationManager.AppSettings["WebProxyPassword"];
            string Address = ConfigurationManager.AppSettings["WebProxyAddress"];

            // check if nothing exists in the config file, just return the default proxy information
            if (string.IsNullOrEmpty(Username) && string.IsNullOrEmpty(Password) &&
                string.IsNullOrEmpty(Address))
            {
                // With nothing configured, the system default proxy is returned unchanged.
                return proxy;
            }

            // create a new webproxy if we have the address
            if (!String.IsNullOrEmpty(Address))
                proxy = new WebProxy(Address);

            // set the credentials if the username and password are there
            if (!String.IsNullOrEmpty(Username) && !String.IsNullOrEmpty(Password))
                proxy.Credentials = new NetworkCredential(Username, Password);

            // Credentials need both a username and a password. When no address is set, they are
            // put on the default proxy.
            return proxy;

        }

        // set the web proxy object for use by all WCF services
        public static void SetWCFWebProxy()
        {
            // WCF clients that use the default proxy pick this up, so it has to run before any
            // service client is created.
            WebRequest.DefaultWebProxy = GetConfigWebProxy();
        }
    }
}
