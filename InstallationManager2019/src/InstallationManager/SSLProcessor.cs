/*
 * Prepares HTTPS settings for a web API. It either obtains a certificate from a remote deploy
 * service or reads an existing one from the local machine store, then writes the thumbprint, the
 * SSL flag and the mobile API settings into an application configuration document. All state lives
 * in static properties. The caller therefore sets CertificateCommonName, AlternativeNamesList,
 * ValidDays and the attribute arrays first, then calls GenerateSSLCertificate or
 * LoadCertificateInfoFromStore to fill the thumbprint and common name. Only after that should it
 * call the Update methods that copy these values into the document. Certificates in the store are
 * picked out by a fixed friendly name.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Xml.Linq;

namespace InstallationManager
{
    using System.Xml;
    using InstallationManager.ProxyDeployService;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Cryptography;
    using System.Net.Sockets;

    /// <summary>
    /// Generate SSL Certificate for Web API
    /// </summary>
    public static class SSLProcessor
    {

        /// <summary>
        /// Set by GenerateSSLCertificate or LoadCertificateInfoFromStore; it is null when no
        /// matching certificate was found in the store.
        /// </summary>
        public static string CertificateThumbprint { get; set; }

        /// <summary>
        /// GenerateSSLCertificate uses this as the first alternative name and then overwrites it
        /// with the simple name of the issued certificate.
        /// </summary>
        public static string CertificateCommonName { get; set; }

        public static bool UseSSL { get; set; }

        /// <summary>
        /// Extra names separated by semicolons or spaces; a null value makes GenerateSSLCertificate
        /// fail and return false.
        /// </summary>
        public static string AlternativeNamesList { get; set; }

        public static string ValidDays { get; set; }

        /// <summary>
        /// Holds the full text of the last exception caught by GenerateSSLCertificate; a later
        /// success does not clear it.
        /// </summary>
        public static string CertException { get; private set; }

        /// <summary>
        /// Each array needs at least three entries, in the order context type, group context type
        /// and group; they are read only when the mobileAPI element is created, and an empty entry
        /// takes the default.
        /// </summary>
        public static string[] AMAttributes { get; set; }

        public static string[] RestAttributes { get; set; }

        /// <summary>
        /// (re)build the 'SSLCert' element in the application configuration.
        /// </summary>
        /// 
        /// <param name="localDoc">
        /// The application configuration document.
        /// </param>
        public static void UpdateSSLCertificateConfigSetting(ConfigXmlDocument localDoc)
        {
            XmlElement node = (XmlElement)localDoc.SelectSingleNode("configuration/SSLCert");
            string removeThumbprint = ConfigurationManager.AppSettings["RemoveThumbprint"];

            // The element is kept only when the RemoveThumbprint app setting is false in any
            // letter case; a missing setting or any other value removes it.
            if (!String.IsNullOrEmpty(removeThumbprint) && removeThumbprint.ToLower() == "false")
            {
                if (node == null)
                {
                    node = localDoc.CreateElement("SSLCert");
                    node.SetAttribute("thumbprint", CertificateThumbprint);
                    node.SetAttribute("commonname", CertificateCommonName);

                    localDoc.SelectSingleNode("configuration").AppendChild(node);
                }
                else
                {
                    node.SetAttribute("thumbprint", CertificateThumbprint);
                    node.SetAttribute("commonname", CertificateCommonName);
                }
            }
            else
            {
                if (node != null)
                {
                    localDoc.SelectSingleNode("configuration").RemoveChild(node);
                }
            }
        }

        /// <summary>
        /// (re)build the 'ssl' attribute on the 'mobileAPI' element in the application configuration.
        /// </summary>
        /// 
        /// <param name="localDoc">
        /// The application configuration document.
        /// </param>
        public static void UpdateUseSSLConfigSetting(ConfigXmlDocument localDoc)
        {
            XmlElement mobileNode = (XmlElement)localDoc.SelectSingleNode("configuration/mobileAPI");

            // Only an existing mobileAPI element is updated; bool.ToString writes True or False.
            if ( mobileNode != null )
            {
                mobileNode.SetAttribute("ssl", UseSSL.ToString());
            }
        }

        public static void UpdateMobileApiConfigSetting(ConfigXmlDocument localDoc, 
                                                        string ADDomain, string JWTTimeoutDays,
                                                        string MobileRelayEnabled, string MobileHostName)
        {
            XmlElement mobileNode = (XmlElement)localDoc.SelectSingleNode("configuration/mobileAPI");

            // The full element, with its default attributes and its activitymonitor and rest
            // children, is built only when it is missing; an existing element keeps its settings,
            // and the parameters are then ignored.
            if ( mobileNode == null )
            {
                mobileNode = localDoc.CreateElement("mobileAPI");
                mobileNode.SetAttribute("ssl", UseSSL.ToString());
                mobileNode.SetAttribute("enableRelay", MobileRelayEnabled);
                mobileNode.SetAttribute("gatewayId", "");
                mobileNode.SetAttribute("gatewayUrl", "https://gateway.mobile.example");
                mobileNode.SetAttribute("port", "");
                mobileNode.SetAttribute("defaultDomain", ADDomain);
                mobileNode.SetAttribute("serverHostName", MobileHostName);
                mobileNode.SetAttribute("apikey", "YOUR_MOBILE_API_KEY");
                mobileNode.SetAttribute("jwtAudience", "http://now.mobile.example");
                mobileNode.SetAttribute("jwttimeoutdays", JWTTimeoutDays);
                mobileNode.SetAttribute("gatewayApiKey", "YOUR_MOBILE_API_KEY");
                mobileNode.SetAttribute("enableRelayMonitor", "True");
                mobileNode.SetAttribute("serviceBusConnectivityMode", "");

                XmlElement activitymonitorNode = localDoc.CreateElement("activitymonitor");
                activitymonitorNode.SetAttribute("contextType", ( AMAttributes[0] == "" )? "domain" : AMAttributes[0] );
                activitymonitorNode.SetAttribute("groupContextType", ( AMAttributes[1] == "" )? "machine" : AMAttributes[1]);
                activitymonitorNode.SetAttribute("group", ( AMAttributes[2] == "" )? "Dralano" : AMAttributes[2]);
                mobileNode.AppendChild(activitymonitorNode);

                XmlElement restNode = localDoc.CreateElement("rest");
                restNode.SetAttribute("contextType", ( RestAttributes[0] == "" )? "domain": RestAttributes[0]);
                restNode.SetAttribute("groupContextType", ( RestAttributes[1] == "" )? "machine": RestAttributes[1]);
                restNode.SetAttribute("group", ( RestAttributes[2] == "" )? "Dralano": RestAttributes[2]);
                mobileNode.AppendChild(restNode);

                localDoc.SelectSingleNode("configuration").AppendChild(mobileNode);
            }

            // A new random key is made on every call, including for an existing element, so each
            // run replaces jwtPrivateKey; RijndaelManaged defaults to a 256-bit key, which gives
            // 44 Base64 characters.
            using ( var aesAlg = new RijndaelManaged() )
            {
                mobileNode.SetAttribute("jwtPrivateKey", Convert.ToBase64String(aesAlg.Key) );
            }

            string startUpTaskName = "PRMAppServer.MobileWebApiStartupTask, PRMAppServer";

            // The startuptasks element and its task entry are added only when absent, so repeated
            // calls leave a single entry.
            XmlElement startupNode = (XmlElement)localDoc.SelectSingleNode("configuration/startuptasks");

            if ( startupNode == null )
            {
                startupNode = localDoc.CreateElement("startuptasks");
                localDoc.SelectSingleNode("configuration").AppendChild(startupNode);
            }

            XmlElement taskNode = (XmlElement)localDoc.SelectSingleNode(String.Format("configuration/startuptasks/task[@aqn='{0}']", startUpTaskName));

            if ( taskNode == null )
            {
                taskNode = localDoc.CreateElement("task");

                startupNode.AppendChild(taskNode);

                taskNode.SetAttribute("aqn", startUpTaskName);
                taskNode.SetAttribute("parameters", "");
            }
        }

        /// <summary>
        /// Generate SSL Certificate using with given common name
        /// </summary>
        /// <returns></returns>
        public static bool GenerateSSLCertificate()
        {
            bool retval = true;

            try
            {
                // When the find call reports false, the add call runs before anything else.
                if ( SSLUtil.FindDralanoCALM() == false )
                {
                    SSLUtil.AddDralanoCALM();
                }

                // The PFX password is 16 random bytes written as hex with the dashes removed,
                // giving 32 characters; bytes 0x0A and 0x1B become 0A1B.
                byte[] passwordBytes = new byte[16];
                using ( var rng = RandomNumberGenerator.Create() )
                {
                    rng.GetBytes(passwordBytes);
                }
                var password = BitConverter.ToString(passwordBytes).Replace("-", string.Empty);

                List<string> altNamesArray = new List<string> { CertificateCommonName, Dns.GetHostName(), "localhost", "127.0.0.1" };
                foreach ( IPAddress IpAddr in Dns.GetHostAddresses(Dns.GetHostName()) )
                {
                    if (!IpAddr.IsIPv6LinkLocal && !IpAddr.IsIPv6SiteLocal && IpAddr.AddressFamily != AddressFamily.InterNetworkV6)
                        altNamesArray.Add(IpAddr.ToString());
                }

                // User names are split on semicolons and spaces; empty pieces from doubled
                // separators and names already listed are skipped, so "a.local; b" adds a.local
                // and b once each.
                foreach ( string altName in AlternativeNamesList.Split(new char[] { ';', ' ' }) )
                {
                    if ( !string.IsNullOrEmpty(altName) &&
                          !altNamesArray.Contains(altName) )
                    {
                        altNamesArray.Add(altName);
                    }
                }

                // The request sent to the service is a Parms element holding a Urls list of Url
                // entries, then Password and ValidDays.
                XDocument xmlDoc = new XDocument();
                XElement parms = new XElement("Parms");
                xmlDoc.Add(parms);

                XElement urls = new XElement("Urls");
                parms.Add(urls);

                // Create an element for each name in the array.
                foreach (string altName in altNamesArray)
                {
                    XElement url = new XElement("Url");
                    urls.Add(url);
                    url.Value = altName;
                    Trace.WriteLine("SSL URL entry: " + altName);
                }

                XElement pwd = new XElement("Password");
                parms.Add(pwd);
                pwd.Value = password;

                XElement valdays = new XElement("ValidDays");
                parms.Add(valdays);
                valdays.Value = ValidDays;

                using ( ProxyDeployService.ProxyDeployService proxyDeployService = new ProxyDeployService.ProxyDeployService() )
                {
                    // The returned bytes are loaded with the same password into the machine key
                    // set, exportable and persisted, so the private key stays available once the
                    // certificate is in the machine store.
                    var xcert = new X509Certificate2(proxyDeployService.GenerateSSLCertificate(xmlDoc.ToString()),
                                                     password,
                                                     X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.Exportable| X509KeyStorageFlags.PersistKeySet);

                    CertificateCommonName = xcert.GetNameInfo(X509NameType.SimpleName, false);

                    // An older certificate with the same subject name and friendly name is removed
                    // before the new one is added.
                    RemoveCertificateFromStore(CertificateCommonName);

                    AddCertificateToStore(xcert, password);

                    CertificateThumbprint = xcert.Thumbprint;

                    Trace.WriteLine("SSL Common Name: " + CertificateCommonName);
                }
            }
            catch ( Exception ex )
            {
                // Any failure, including a null AlternativeNamesList or a service or store error,
                // ends here, so callers must check the return value and CertException.
                retval = false;

                Trace.WriteLine("GenerateSSLCertificate failed {0}.", ex.ToString());

                CertException = ex.ToString();
            }

            return retval;
        }

        public static void LoadCertificateInfoFromStore()
        {
            // The host name returned for LocalHost becomes the common name; the thumbprint stays
            // null if the store holds no matching certificate.
            CertificateCommonName = Dns.GetHostEntry("LocalHost").HostName; // find the local machine name. <hostname>.mynetwork.com
            CertificateThumbprint = FindCertificateInStore(CertificateCommonName);

            // 730 days is the validity used if a certificate is generated afterwards.
            ValidDays = "730";
        }

        /// <summary>
        /// Add Certificate to Local Machine\Personal\Certificates
        /// </summary>
        /// <param name="x509"></param>
        /// <param name="password"></param>
        static void AddCertificateToStore(X509Certificate2 x509, string password)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            // MaxAllowed opens the store with the highest access the process is granted.
            store.Open(OpenFlags.MaxAllowed);
            store.Add(x509);
            store.Close();
        }

        /// <summary>
        /// Removes Certificate from Local Machine\Personal\Certificates based on issueTo
        /// </summary>
        /// <param name="issueTo"></param>
        static void RemoveCertificateFromStore(string issueTo)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);
            // FindBySubjectName matches part of the subject name, and validOnly false also
            // includes expired or untrusted certificates; only the first match with the friendly
            // name is removed.
            var certStoreEnumerator = store.Certificates.Find(X509FindType.FindBySubjectName, issueTo, false).GetEnumerator();
            while (certStoreEnumerator.MoveNext())
            {
                var currentCert = certStoreEnumerator.Current;
                if (currentCert.FriendlyName == "Dralano SSL Certificate")
                {
                    store.Remove(currentCert);
                    break;
                }
            }

            store.Close();
        }

        static string FindCertificateInStore(string issueTo)
        {
            string thumbprint = null;

            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);
            // validOnly true skips certificates that fail chain validation, so an expired
            // certificate is not found; the first match carrying the friendly name wins.
            var certStoreEnumerator = store.Certificates.Find(X509FindType.FindBySubjectName, issueTo, true).GetEnumerator();
            while (certStoreEnumerator.MoveNext())
            {
                var currentCert = certStoreEnumerator.Current;
                if (currentCert.FriendlyName == "Dralano SSL Certificate")
                {
                    thumbprint = currentCert.Thumbprint;
                    break;
                }
            }

            store.Close();

            return thumbprint;
        }
    }
}
