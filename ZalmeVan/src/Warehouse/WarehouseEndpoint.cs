/*
 * Builds the certificate-bearing warehouse endpoint that every extension method in these files
 * works from. Create passes the default host to CreateWithVerify. For each certificate type,
 * CreateWithVerify loads a certificate from the local machine's personal store, pairs it with an
 * https service URL, and keeps the endpoint only if the management Verify call returns
 * VerifySuccessResponse. The host-named certificate is tried before the collector certificate
 * found by thumbprint, and null means neither worked. An endpoint holds only its URL and
 * certificate and never changes after construction.
 */
using log4net;
using ZalmeVan.Warehouse.Management;
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace ZalmeVan.Warehouse
{
	/// <summary>
	/// Class to handle magic around warehouse metadata
	/// </summary>
	public class WarehouseEndpoint
    {
        /// <summary>
        /// Exact text Verify must return; the check uses ordinal string equality, so any change in
        /// case or spacing counts as failure.
        /// </summary>
        public const string VerifySuccessResponse = "Manager Verification Response";

        private static readonly string _defaultBaseServiceUrl = "dw.example/datawarehouse";
        private static readonly X509FindType certificateFindType = X509FindType.FindBySubjectName;
        private static readonly string certificateIdentifierCollector = @"CN=DralanoDataWarehouseCollector";
        private static readonly string dralanoSSLFriendlyName = @"Dralano SSL Certificate";

        /// <summary>
        /// Private, so instances come only from CreateWithCertificateType, which never passes a
        /// null certificate.
        /// </summary>
        private WarehouseEndpoint(string serviceUrl, CollectorCertificate certificate)
        {
            ServiceUrl = serviceUrl;
            Certificate = certificate;
        }

        public string ServiceUrl { get; }
        public CollectorCertificate Certificate { get; }

        /// <summary>
        /// Factory Method attempts to use default service url with Dralano certificate first.
        /// If the datawarehouse service isn't available, it attempts to use the collector certificate.
        /// If it finds one of these certificates, it returns the endpoint, otherwise returns null.
        /// </summary>
        public static async Task<WarehouseEndpoint> Create()
        {
            ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            return await CreateWithVerify(_defaultBaseServiceUrl, logger);
        }

        /// <summary>
        /// Tries the Dralano certificate first and falls back to the collector certificate only
        /// when the first one is missing or fails verification. Returns null when both fail.
        /// </summary>
        public static async Task<WarehouseEndpoint> CreateWithVerify(string baseServiceUrl, ILog logger)
        {
            WarehouseEndpoint endpoint = await CreateWithVerifyByCertificate(baseServiceUrl, CertificateTypeEnum.Dralano, logger);
            if (endpoint != null)
                return endpoint;
            endpoint = await CreateWithVerifyByCertificate(baseServiceUrl, CertificateTypeEnum.Collector, logger);
            return endpoint;
        }

        /// <summary>
        /// Returns null when no certificate of the requested type is found, when loading fails, or
        /// when Verify's Result differs from VerifySuccessResponse; the failure message is logged
        /// at Debug.
        /// </summary>
        private static async Task<WarehouseEndpoint> CreateWithVerifyByCertificate(string baseServiceUrl, CertificateTypeEnum certificateToUse, ILog logger)
        {
            WarehouseEndpoint endpoint = CreateWithCertificateType(baseServiceUrl, logger, certificateToUse);

            if (endpoint == null)
                return null;

            // Verify does not throw, so a network failure arrives as a null Result and fails the
            // comparison below.
            WarehouseEndpointResponse<string> verifyResult = await endpoint.Verify(logger);

            if (verifyResult.Result == VerifySuccessResponse)
            {
                logger.Debug($"WarehouseEndpoint.Verify: {certificateToUse} - Success");
                return endpoint;
            }
            logger.Debug($"WarehouseEndpoint.Verify: {certificateToUse} - Failure: {verifyResult.Message}");
            return null;
        }

        /// <summary>
        /// Builds an endpoint without contacting the server. Returns null instead of throwing: with
        /// the default Undefined neither case matches and certificate stays null, and load errors
        /// wrapped as WarehouseEndpointException are caught and logged at Info.
        /// </summary>
        public static WarehouseEndpoint CreateWithCertificateType(string baseServiceUrl, ILog logger, CertificateTypeEnum certificateToUse = CertificateTypeEnum.Undefined)
        {
            logger.Debug($"WarehouseEndpoint.CreateWithCertificateType: {certificateToUse} Url: {baseServiceUrl}  - Start");
            try
            {
                CollectorCertificate certificate = null;
                switch (certificateToUse)
                {
                    case CertificateTypeEnum.Collector:
                        certificate = LoadClientCertificateCollector(logger);
                        logger.Debug($"WarehouseEndpoint.CreateWithCertificateType - Collector Certificate: {certificate != null}");
                        break;
                    case CertificateTypeEnum.Dralano:
                        certificate = LoadClientCertificateDralano();
                        logger.Debug($"WarehouseEndpoint.CreateWithCertificateType - Dralano Certificate: {certificate != null}");
                        break;
                }

                if (certificate == null)
                    return null;

                string serviceUrl = CreateServiceUrl(true, baseServiceUrl);
                
                var endPoint = new WarehouseEndpoint(serviceUrl, certificate);

                return endPoint;
            }
            catch (Exception ex)
            {
                logger.Info($"WarehouseEndpoint.CreateWithCertificateType: {certificateToUse} Url: {baseServiceUrl} - Exception", ex);
                return null;
            }
        }

        /// <summary>
        /// Only adds the scheme; baseServiceUrl must not already contain one, or the result would
        /// have two.
        /// </summary>
        private static string CreateServiceUrl(bool ssl, string baseServiceUrl)
        {
            return "http" + (ssl ? "s" : "") + "://" + baseServiceUrl;
        }

        /// <summary>
        /// Searches the local machine's personal store for the certificate whose thumbprint matches
        /// Constants.DralanoDWThumbprint. Returns null when none matches; store errors are wrapped
        /// in WarehouseEndpointException.
        /// </summary>
        private static CollectorCertificate LoadClientCertificateCollector(ILog logger)
        {
            try
            {
                // The using block disposes the store even when a lookup throws; the store is
                // opened read-only.
                using (var store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
                {
                    store.Open(OpenFlags.ReadOnly);

                    // Every certificate's subject and thumbprint goes to the debug log before
                    // matching.
                    foreach (X509Certificate2 cert in store.Certificates.Cast<X509Certificate2>())
                    {
                        logger.Debug("Certificate Loop : " + cert.Subject + " " + cert.Thumbprint);
                    }
                    // Thumbprints compare ignoring case, so upper- and lower-case hex forms match;
                    // the first match is taken.
                    X509Certificate2 cert0 = store.Certificates.Cast<X509Certificate2>().Where(cert => string.Compare(cert.Thumbprint, Constants.DralanoDWThumbprint, ignoreCase: true) == 0).FirstOrDefault();

                    store.Close();

                    logger.Debug($"Certificate - Collector certificate != null : {cert0 != null}");

                    return cert0 == null ? null : new CollectorCertificate(cert0, CertificateTypeEnum.Collector);
                }
            }
            catch (Exception ex)
            {
                throw new WarehouseEndpointException("WarehouseEndpoint.LoadClientCertificateCollector Exception", ex);
            }
        }

        /// <summary>
        /// Dralano Certificate
        /// </summary>
        private static CollectorCertificate LoadClientCertificateDralano()
        {
            try
            {
                // The local host's DNS name is the search key; FindBySubjectName matches
                // certificates whose subject contains it.
                string hostName = System.Net.Dns.GetHostEntry("LocalHost").HostName;
                using (var store = new X509Store(StoreName.My, StoreLocation.LocalMachine))
                {
                    // IncludeArchived also returns archived certificates; without ReadWrite the
                    // store is opened read-only.
                    store.Open(OpenFlags.IncludeArchived);

                    // validOnly false keeps expired or otherwise invalid certificates among the
                    // candidates.
                    X509Certificate2Enumerator enumerator = store.Certificates.Find(X509FindType.FindBySubjectName, hostName, false).GetEnumerator();

                    while (enumerator.MoveNext())
                    {
                        X509Certificate2 cert = enumerator.Current;
                        // The first candidate whose friendly name matches exactly is returned; if
                        // none does, the method returns null.
                        if (cert.FriendlyName == dralanoSSLFriendlyName)
                            return new CollectorCertificate(cert, CertificateTypeEnum.Dralano);
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new WarehouseEndpointException("WarehouseEndpoint.LoadClientCertificateDralano Exception", ex);
            }
        }
    }

    /// <summary>
    /// Pairs an X509 certificate with the lookup that found it; CreateRestClient attaches
    /// X509Certificate to each client.
    /// </summary>
    public class CollectorCertificate
    {
        public CollectorCertificate(X509Certificate x509Certificate, CertificateTypeEnum certificateUsed)
        {
            X509Certificate = x509Certificate;
            CertificateUsed = certificateUsed;
        }

        public X509Certificate X509Certificate { get; }

        public CertificateTypeEnum CertificateUsed { get; }
    }

    /// <summary>
    /// Carries either a Result or a failure Message with an optional Exception. The failure
    /// constructor sets Result to default(T), which is null for string, so a failed Verify never
    /// equals the success constant.
    /// </summary>
    public class WarehouseEndpointResponse<T>
    {
        private readonly T _result;

        public WarehouseEndpointResponse(T result)
        {
            _result = result;
            Message = null;
            Exception = null;
        }

        public WarehouseEndpointResponse(string message, Exception exception)
        {
            _result = default(T);
            Message = message;
            Exception = exception;
        }

        public T Result => _result;
        public string Message { get; }
        public Exception Exception { get; }
    }


}
