using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace FrameworkBO.WebServices
{
    /// <summary>
    /// The SSL certificate of the app server's HTTPS listeners, and the check of the certificates
    /// the servers it calls present.
    /// </summary>
    public static partial class Certificate
    {
        /// <summary>
        /// Why the last FindSSLThumbprint found no certificate.
        /// </summary>
        public static string ValidationError { get; private set; }

        /// <summary>
        /// The expiration of the certificate the last FindSSLThumbprint found.
        /// </summary>
        public static DateTime? ExpirationDate { get; private set; }

        /// <summary>
        /// A server certificate is accepted when it validates without errors.
        /// </summary>
        public static bool ValidateSSLConnection(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// The thumbprint of the certificate in the machine's personal store that is currently valid,
        /// has its private key and names this machine; of several, the one that expires last. Null
        /// (with ValidationError set) when there is none.
        /// </summary>
        public static string FindSSLThumbprint()
        {
            ValidationError = null;
            ExpirationDate = null;
            var hostNames = new[] { Environment.MachineName, Dns.GetHostName(), SafeFullHostName() }
                .Where(h => !string.IsNullOrEmpty(h)).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            var store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            try
            {
                store.Open(OpenFlags.ReadOnly | OpenFlags.OpenExistingOnly);
                var now = DateTime.Now;
                var certificate = store.Certificates.Cast<X509Certificate2>()
                    .Where(c => c.HasPrivateKey && c.NotBefore <= now && c.NotAfter > now)
                    .Where(c => hostNames.Any(h => NamesHost(c, h)))
                    .OrderByDescending(c => c.NotAfter)
                    .FirstOrDefault();
                if (certificate == null)
                {
                    ValidationError = "No valid certificate with a private key for " + string.Join(", ", hostNames) + " in the LocalMachine\\My store.";
                    return null;
                }
                ExpirationDate = certificate.NotAfter;
                return certificate.Thumbprint;
            }
            catch (Exception ex) when (ex is System.Security.Cryptography.CryptographicException || ex is UnauthorizedAccessException)
            {
                ValidationError = ex.Message;
                return null;
            }
            finally
            {
                store.Close();
            }
        }

        private static bool NamesHost(X509Certificate2 certificate, string host)
        {
            var name = certificate.GetNameInfo(X509NameType.DnsName, false) ?? string.Empty;
            if (name.StartsWith("*.", StringComparison.Ordinal))
                return host.EndsWith(name.Substring(1), StringComparison.OrdinalIgnoreCase);
            return string.Equals(name, host, StringComparison.OrdinalIgnoreCase);
        }

        private static string SafeFullHostName()
        {
            try
            {
                return Dns.GetHostEntry(Dns.GetHostName()).HostName;
            }
            catch (System.Net.Sockets.SocketException)
            {
                return null;
            }
        }
    }
}
