/*
 * Manages the installer's SSL certificate and the matching sections of a configuration document,
 * using static properties as state shared between calls. GenerateSSLCertificate builds an XML
 * request listing host names, addresses, a random password and validity days, sends it to the
 * deploy service, and puts the returned certificate into the local machine's personal store in
 * place of an older one. LoadCertificateInfoFromStore and GetSANListFromCertificate read back what
 * is already installed. The Update methods then write the resulting thumbprint, common name, SSL
 * flag and mobile API settings into a ConfigXmlDocument passed in by the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using InstallationManager.ProxyDeployService;

namespace InstallationManager
{
    public static class SSLProcessor
    {
        /// <summary>
        /// Evaluated once, when the type is first used. GenerateSSLCertificate later overwrites it
        /// with the simple name of the issued certificate.
        /// </summary>
        public static string CertificateCommonName { get; set; } = System.Net.Dns.GetHostEntry("LocalHost").HostName;
        public static string CertificateThumbprint { get; set; }
        public static string DralanoCAThumbprint { get; set; }

        public static bool UseSSL { get; set; }
        public static string AlternativeNamesList { get; set; } = string.Empty;
        public static string ValidDays { get; set; }
        /// <summary>
        /// Index 0 is the context type, 1 the group context type and 2 the group. An empty string
        /// at any index falls back to a fixed default in UpdateMobileApiConfigSetting.
        /// </summary>
        public static string[] AMAttributes { get; set; } = new string[3];
        public static string[] RestAttributes { get; set; } = new string[3];

        /// <summary>
        /// Holds the full exception text from the last failed GenerateSSLCertificate call. A later
        /// successful call does not clear it.
        /// </summary>
        public static string CertException { get; private set; }

        /// <summary>
        /// The SSLCert node is written only when the RemoveThumbprint app setting equals "false",
        /// compared in lower case. For example, "False" keeps or creates the node, while a missing
        /// value, an empty value or "true" removes it.
        /// </summary>
        public static void UpdateSSLCertificateConfigSetting(ConfigXmlDocument localDoc)
        {
            XmlElement sslCertNode = (XmlElement)localDoc.SelectSingleNode("configuration/SSLCert");

            string removeThumbprint = ConfigurationManager.AppSettings["RemoveThumbprint"];

            if (!string.IsNullOrEmpty(removeThumbprint))
            {
                if (removeThumbprint?.ToLower() == "false")
                {
                    if (sslCertNode == null)
                    {
                        sslCertNode = localDoc.CreateElement("SSLCert");
                        sslCertNode.SetAttribute("thumbprint", CertificateThumbprint);
                        sslCertNode.SetAttribute("commonname", CertificateCommonName);
                        localDoc.SelectSingleNode("configuration").AppendChild(sslCertNode);
                    }
                    else
                    {
                        sslCertNode.SetAttribute("thumbprint", CertificateThumbprint);
                        sslCertNode.SetAttribute("commonname", CertificateCommonName);
                    }
                    // Returning here skips the removal below, which is the path for every other
                    // setting value.
                    return;
                }
            }

            if (sslCertNode != null)
                localDoc.SelectSingleNode("configuration").RemoveChild(sslCertNode);
        }
        /// <summary>
        /// Only updates an existing mobileAPI node and never creates one. bool.ToString writes
        /// "True" or "False".
        /// </summary>
        public static void UpdateUseSSLConfigSetting(ConfigXmlDocument localDoc)
        {
            XmlElement mobileApiNode = (XmlElement)localDoc.SelectSingleNode("configuration/mobileAPI");

            if (mobileApiNode != null)
                mobileApiNode.SetAttribute("ssl", UseSSL.ToString());
        }

        /// <summary>
        /// A new mobileAPI node gets every attribute and both child elements. An existing node
        /// keeps its attributes and children, and only jwtPrivateKey is replaced.
        /// </summary>
        public static void UpdateMobileApiConfigSetting(ConfigXmlDocument localDoc, string ADDomain, string JWTTimeoutDays, string MobileRelayEnabled, string MobileHostName, string GatewayId = "")
        {
            XmlElement mobileApiNode = (XmlElement)localDoc.SelectSingleNode("configuration/mobileAPI");

            if (mobileApiNode == null)
            {
                mobileApiNode = localDoc.CreateElement("mobileAPI");
                mobileApiNode.SetAttribute("ssl", UseSSL.ToString());
                mobileApiNode.SetAttribute("enableRelay", MobileRelayEnabled);
                mobileApiNode.SetAttribute("gatewayId", GatewayId);
                mobileApiNode.SetAttribute("gatewayUrl", "https://gateway.vendor.example");
                mobileApiNode.SetAttribute("port", "");
                mobileApiNode.SetAttribute("defaultDomain", ADDomain);
                mobileApiNode.SetAttribute("serverHostName", MobileHostName);
                mobileApiNode.SetAttribute("apikey", "<API_KEY>");
                mobileApiNode.SetAttribute("jwtAudience", "http://mobile.vendor.example");
                mobileApiNode.SetAttribute("jwttimeoutdays", JWTTimeoutDays);
                mobileApiNode.SetAttribute("gatewayApiKey", "<GATEWAY_API_KEY>");
                mobileApiNode.SetAttribute("enableRelayMonitor", "True");
                mobileApiNode.SetAttribute("serviceBusConnectivityMode", "https");

                XmlElement activityMonitor = localDoc.CreateElement("activitymonitor");
                // AMAttributes and RestAttributes are read by index, so each array needs at least
                // three elements.
                activityMonitor.SetAttribute("contextType", AMAttributes[0] == "" ? "domain" : AMAttributes[0]);
                activityMonitor.SetAttribute("groupContextType", AMAttributes[1] == "" ? "machine" : AMAttributes[1]);
                activityMonitor.SetAttribute("group", AMAttributes[2] == "" ? "Dralano" : AMAttributes[2]);
                mobileApiNode.AppendChild(activityMonitor);

                XmlElement rest = localDoc.CreateElement("rest");
                rest.SetAttribute("contextType", RestAttributes[0] == "" ? "domain" : RestAttributes[0]);
                rest.SetAttribute("groupContextType", RestAttributes[1] == "" ? "machine" : RestAttributes[1]);
                rest.SetAttribute("group", RestAttributes[2] == "" ? "Dralano" : RestAttributes[2]);
                mobileApiNode.AppendChild(rest);

                localDoc.SelectSingleNode("configuration").AppendChild(mobileApiNode);
            }

            // A new random key is generated on every call. With the default 256-bit key size, it
            // yields 32 bytes, or 44 Base64 characters.
            using (RijndaelManaged managed = new RijndaelManaged())
                mobileApiNode.SetAttribute("jwtPrivateKey", Convert.ToBase64String(managed.Key));
        }

        public static bool GenerateSSLCertificate(string CAThumbprint, bool CopyExistingCertSAN)
        {
            bool success = true;
            try
            {
                SSLUtil.CheckDralanoCALM();

                if (CopyExistingCertSAN)
                {
                    AlternativeNamesList = GetSANListFromCertificate();
                }

                // Sixteen random bytes become 32 hex characters, because BitConverter.ToString
                // gives "AB-CD-..." and the dashes are removed. This password protects the
                // certificate data returned by the service and is also used to load it.
                byte[] pswdBytes = new byte[16];
                using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                    rng.GetBytes(pswdBytes);
                string pswd = BitConverter.ToString(pswdBytes).Replace("-", "");
                // The fixed entries come first, and only alternative names are checked for
                // duplicates. Host addresses are appended as they are, so an address can appear
                // twice if it is also among the fixed entries.
                List<string> urlList = new List<string>() { CertificateCommonName, System.Net.Dns.GetHostName(), "localhost", "127.0.0.1" };

                //add the host ipaddresses, this is to support using the ip address for installing multiple instances on a single machine.
                System.Net.IPAddress[] ipAddresses = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());
                // Every address in the IPv6 family is excluded, so only IPv4 addresses are added.
                foreach (System.Net.IPAddress ipAddress in ipAddresses)
                    if (!ipAddress.IsIPv6LinkLocal && !ipAddress.IsIPv6SiteLocal && ipAddress.AddressFamily != System.Net.Sockets.AddressFamily.InterNetworkV6)
                        urlList.Add(ipAddress.ToString());

                //if we are passing alternative names list from outside, lets add it to the urls list
                string[] alternativeUrls = AlternativeNamesList.Split(new char[] { ';', ' ' });

                // Splitting on both ';' and space turns "a.com;b.com c" into three names. The
                // empty pieces from ";;" or from the trailing ';' that GetSANListFromCertificate
                // produces are skipped.
                foreach (string alternativeUrl in alternativeUrls)
                {
                    if (!string.IsNullOrEmpty(alternativeUrl) && !urlList.Contains(alternativeUrl))
                        urlList.Add(alternativeUrl);
                }

                // The request sent to the service has the shape Parms > Urls > Url*, Password,
                // ValidDays and an optional CAThumbprint.
                XDocument document = new XDocument();
                XElement parmsElement = new XElement("Parms");

                document.Add(parmsElement);
                XElement urlsElement = new XElement("Urls");

                parmsElement.Add(urlsElement);
                foreach (string url in urlList)
                {
                    XElement URL = new XElement("Url");
                    urlsElement.Add(URL);
                    URL.Value = url;
                    Trace.WriteLine("SSL URL entry: " + url);
                }

                XElement passwordElement = new XElement("Password");
                parmsElement.Add(passwordElement);
                passwordElement.Value = pswd;

                XElement validdaysElement = new XElement("ValidDays");
                parmsElement.Add(validdaysElement);
                // ValidDays must be set before this call, for example by
                // LoadCertificateInfoFromStore. Assigning null to XElement.Value throws, and the
                // catch below would report that.
                validdaysElement.Value = ValidDays;

                if (!string.IsNullOrEmpty(CAThumbprint))
                {
                    XElement caThumbprintElement = new XElement("CAThumbprint");
                    parmsElement.Add(caThumbprintElement);
                    caThumbprintElement.Value = CAThumbprint;
                }

                using (ProxyDeployService.ProxyDeployService prxyService = new ProxyDeployService.ProxyDeployService())
                {
                    // The service returns certificate bytes protected by pswd. MachineKeySet and
                    // PersistKeySet keep the private key in the machine key store after this
                    // object is gone, and Exportable allows it to be exported later.
                    X509Certificate2 cert = new X509Certificate2(prxyService.GenerateSSLCertificate(document.ToString()),
                        pswd,
                        X509KeyStorageFlags.MachineKeySet
                        | X509KeyStorageFlags.Exportable
                        | X509KeyStorageFlags.PersistKeySet);

                    // The common name is replaced before the removal. As a result, the old
                    // certificate is searched for under the name the new one carries.
                    CertificateCommonName = cert.GetNameInfo(X509NameType.SimpleName, false);

                    // Removal must happen before the add. Otherwise the search could match and
                    // delete the certificate that was just added, since it has the same subject
                    // and friendly name.
                    RemoveCertificateFromStore(CertificateCommonName, cert.FriendlyName);
                    AddCertificateToStore(cert, pswd);

                    CertificateThumbprint = cert.Thumbprint;
                    Trace.WriteLine("SSL Common Name: " + CertificateCommonName);
                }
            }
            catch (Exception exp)
            {
                success = false;
                Trace.WriteLine("GenerateSSLCertificate failed {0}.", exp.ToString());
                CertException = exp.ToString();
            }

            return success;
        }

        /// <summary>
        /// The friendly name and CA thumbprint are fixed to the 2024 values. CertificateThumbprint
        /// becomes null when no valid matching certificate is found, and ValidDays is reset to
        /// "365" either way.
        /// </summary>
        public static void LoadCertificateInfoFromStore(string HotfixVersion)
        {
            string DralanoSSLFriendlyName = SSLUtil.DralanoSSLFriendlyName2024;
            DralanoCAThumbprint = SSLUtil.DralanoCAThumbprint2024;

            X509Certificate2 gacCert = FindCertificateInStore(CertificateCommonName, DralanoSSLFriendlyName);

            CertificateThumbprint = gacCert?.Thumbprint;

            ValidDays = "365";
        }

        private static void AddCertificateToStore(X509Certificate2 x509, string password)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            // MaxAllowed opens the store with the highest access the current account is granted.
            store.Open(OpenFlags.MaxAllowed);
            store.Add(x509);
            store.Close();
        }

        /// <summary>
        /// Expired and untrusted certificates are included because validOnly is false. Only the
        /// first certificate with the given friendly name is removed, and any others stay in the
        /// store.
        /// </summary>
        private static void RemoveCertificateFromStore(string issueTo, string FriendlyName)
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);

            X509Certificate2Collection col = store.Certificates.Find(X509FindType.FindBySubjectName, issueTo, false);
            X509Certificate2Enumerator en = col.GetEnumerator();

            while (en.MoveNext())
            {
                X509Certificate2 currentCert = en.Current;
                if (currentCert.FriendlyName == FriendlyName)
                {
                    store.Remove(currentCert);
                    break;
                }
            }
            store.Close();
        }

        /// <summary>
        /// With validOnly set to true, expired or untrusted certificates are never returned. The
        /// first subject match whose friendly name is equal wins, and null means there is none.
        /// </summary>
        private static X509Certificate2 FindCertificateInStore(string issueTo, string FriendlyName)
        {
            X509Certificate2 gacCert = null;

            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite | OpenFlags.IncludeArchived);

            X509Certificate2Collection col = store.Certificates.Find(X509FindType.FindBySubjectName, issueTo, true);
            X509Certificate2Enumerator en = col.GetEnumerator();

            while (en.MoveNext())
            {
                X509Certificate2 currentCert = en.Current;
                if (currentCert.FriendlyName == FriendlyName)
                {
                    gacCert = currentCert;
                    break;
                }
            }
            store.Close();

            return gacCert;
        }

        /// <summary>
        /// The 2016 friendly name is tried before the 2024 one. An empty string is returned when
        /// neither certificate is found, which GenerateSSLCertificate treats as no extra names.
        /// </summary>
        public static string GetSANListFromCertificate()
        {

            X509Certificate2 gacCert = FindCertificateInStore(CertificateCommonName, SSLUtil.DralanoSSLFriendlyName2016);

            if (gacCert == null)
            {
                gacCert = FindCertificateInStore(CertificateCommonName, SSLUtil.DralanoSSLFriendlyName2024);
            }

            if (gacCert == null)
            {
                return "";
            }

            X509Extension SubjectAltNameExtension = gacCert.Extensions["2.5.29.17"] ?? null;

            StringBuilder sb = new StringBuilder();

            if (SubjectAltNameExtension != null)
            {
                // Format(true) renders one "type=value" entry per line, and blank lines are
                // dropped.
                string[] subjectAltName = SubjectAltNameExtension.Format(true).Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string subjectName in subjectAltName)
                {
                    string[] altName = subjectName.Split('=');
                    string altnameValue = altName.Length > 1 ? altName[1] : null;

                    sb.AppendFormat("{0};", altnameValue);
                }
            }

            return sb.ToString();
        }
    }
}
