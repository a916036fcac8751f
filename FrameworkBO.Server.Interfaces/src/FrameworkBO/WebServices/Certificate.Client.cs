using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using cyviRix.Framework.Context;
using log4net;

namespace FrameworkBO.WebServices
{
    /// <summary>
    /// The client's check of the mobile server's certificate, and the vendor root it chains to.
    /// </summary>
    public static partial class Certificate
    {
        private const string DralanoCAThumbprint = "4E9124CB2B312DDB6AD9DCB5D14F03813DEA774F";
        private const int ExpirationWarningDays = 30;

        /// <summary>
        /// Connects to the mobile server of the database and checks the certificate it presents.
        /// ValidationError holds why it failed, or a WARNING when the certificate expires soon
        /// (the connection still counts), or is empty.
        /// </summary>
        public static bool ValidateSSL(ILog logger, bool ssl, string serverName, int port, DBContext database)
        {
            ValidationError = string.Empty;
            ExpirationDate = null;
            SslPolicyErrors policyErrors = SslPolicyErrors.None;
            var request = (HttpWebRequest)WebRequest.Create(new UriBuilder(ssl ? "https" : "http", serverName, port).Uri);
            request.Timeout = 15000;
            request.Headers.Add("Server", database.Server);
            request.Headers.Add("Database", database.Database);
            request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
            {
                policyErrors = errors;
                if (certificate != null)
                    ExpirationDate = new X509Certificate2(certificate).NotAfter;
                return errors == SslPolicyErrors.None;
            };
            try
            {
                request.GetResponse().Close();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // the server answered; only the connection and its certificate are checked
                ex.Response.Close();
            }
            catch (WebException ex)
            {
                ValidationError = policyErrors != SslPolicyErrors.None ? "Certificate error: " + policyErrors : ex.Message;
                logger?.Warn("SSL validation of " + request.RequestUri + " failed: " + ValidationError);
                return false;
            }
            if (ExpirationDate.HasValue && ExpirationDate.Value < DateTime.Now.AddDays(ExpirationWarningDays))
                ValidationError = "WARNING: the certificate of " + serverName + " expires on " + ExpirationDate.Value.ToShortDateString() + ".";
            return true;
        }

        /// <summary>
        /// Whether the vendor root is a currently valid root of the user.
        /// </summary>
        public static bool FindDralanoCA()
        {
            return FindRoot(StoreLocation.CurrentUser).Count > 0;
        }

        /// <summary>
        /// Trusts the vendor root for the user: copies the root the installation put in the
        /// machine's store into the user's (which needs no elevation).
        /// </summary>
        public static void AddDralanoCA()
        {
            X509Certificate2Collection machineRoots = FindRoot(StoreLocation.LocalMachine);
            if (machineRoots.Count == 0)
                return;
            var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser);
            try
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(machineRoots[0]);
            }
            finally
            {
                store.Close();
            }
        }

        private static X509Certificate2Collection FindRoot(StoreLocation location)
        {
            var store = new X509Store(StoreName.Root, location);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                return store.Certificates.Find(X509FindType.FindByThumbprint, DralanoCAThumbprint, true);
            }
            finally
            {
                store.Close();
            }
        }
    }
}
