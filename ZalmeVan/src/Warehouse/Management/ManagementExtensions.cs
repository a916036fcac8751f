/*
 * Request and response types for the warehouse management API, plus the extension methods that
 * call it. CreateRestClient is the shared starting point for every warehouse call in these files:
 * it checks that the endpoint has a URL and certificate, targets the URL plus "/api", and attaches
 * the certificate as a TLS client certificate. CheckIn and SaveSettings post JSON and return a
 * CollectorResponse. Verify issues a GET whose string result WarehouseEndpoint compares with its
 * success constant.
 */
using ZalmeVan.ClientEndpoints.Helpers;
using log4net;
using RestSharp;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;

namespace ZalmeVan.Warehouse.Management
{
    /// <summary>
    /// Collector details returned by check-in and save-settings; LastSyncDateTime may be null.
    /// </summary>
    public class CollectorResponse
    {
        public CollectorResponse(Guid collectorUid, string serverName, string settings, DateTime? lastSyncDateTime)
        {
            CollectorUid = collectorUid;
            ServerName = serverName;
            Settings = settings;
            LastSyncDateTime = lastSyncDateTime;
        }

        public Guid CollectorUid { get; }
        public string ServerName { get; }
        public string Settings { get; }
        public DateTime? LastSyncDateTime { get; }
    }

    public class CheckInRequest
    {
        public Guid CollectorUid { get; }
        public string ServerName { get; }

        public CheckInRequest(Guid collectorUid, string serverName)
        {
            CollectorUid = collectorUid;
            ServerName = serverName;
        }
    }

    /// <summary>
    /// Unlike the other request types its properties are settable, so it can be filled by an object
    /// initializer.
    /// </summary>
    public class SettingsSaveRequest
    {
        public Guid CollectorUid { get; set; }
        public string Settings { get; set; }
    }

    public class ManagementExtensionException : ApplicationException
	{
		public ManagementExtensionException(string message, Exception innerException) : base(message, innerException)
		{ }
	}

    /// <summary>
    /// Class to handle magic around managing warehouse accounts
    /// </summary>
    public static class ManagementExtensions
    {
        public static RestClient CreateRestClient(this WarehouseEndpoint @this)
        {
            if (@this.ServiceUrl == null)
                throw new ManagementExtensionException("CRC: @this.ServiceUrl == null", null);
            if (@this.Certificate == null)
                throw new ManagementExtensionException("CRC: @this.Certificate == null", null);
            if (@this.Certificate.X509Certificate == null)
                throw new ManagementExtensionException("CRC: this.Certificate.X509Certificate == null", null);

            try
			{
				var restClient = new RestClient(@this.ServiceUrl + "/api") { ClientCertificates = new X509CertificateCollection() { @this.Certificate.X509Certificate } };
				return restClient;
			}
			catch (Exception ex)
			{
				// Construction errors are wrapped with the original kept as the inner exception.
				throw new ManagementExtensionException("CreateRestClient Exception: " + ex.Message, ex);
			}
        }

        /// <summary>
        /// Any failure, including CreateRestClient's own exception, is logged at Info and rethrown
        /// as a new ManagementExtensionException, so callers see only that type.
        /// </summary>
        public static async Task<CollectorResponse> CheckIn(this WarehouseEndpoint @this, CheckInRequest checkInRequest, ILog logger)
        {
            try
            {
                var restClient = @this.CreateRestClient();
                var restRequest = new RestRequest("management/checkin") { Method = Method.POST };

                restRequest.AddHeader("Content-Type", "application/json");
                restRequest.AddJsonBody(checkInRequest);

                var postResult = await restClient.ExecutePostTaskAsync<CollectorResponse>(restRequest, logger);

                return postResult.Value;
            }
            catch (Exception ex)
            {
                logger.Info("ManagementExtension.CheckIn Exception", ex);
                throw new ManagementExtensionException("ManagementExtension.CheckIn Exception Ex: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Same request shape as CheckIn but with no catch, so post errors reach the caller
        /// unwrapped.
        /// </summary>
        public static async Task<CollectorResponse> SaveSettings(this WarehouseEndpoint @this, SettingsSaveRequest settingsSaveRequest, ILog logger)
        {
            var restClient = @this.CreateRestClient();
            var restRequest = new RestRequest("management/savesettings") { Method = Method.POST };

            restRequest.AddHeader("Content-Type", "application/json");
            restRequest.AddJsonBody(settingsSaveRequest);

            var postResult = await restClient.ExecutePostTaskAsync<CollectorResponse>(restRequest, logger);

            return postResult.Value;
        }

        /// <summary>
        /// Never throws: an unsuccessful response returns its ErrorMessage with a null Result, and
        /// any exception returns "Verify Failed: " plus its message with the exception attached.
        /// logger may be null here.
        /// </summary>
        public static async Task<WarehouseEndpointResponse<string>> Verify(this WarehouseEndpoint @this, ILog logger)
        {
            try
            {
                var restClient = @this.CreateRestClient();
                var restRequest = new RestRequest("management/verify");

                IRestResponse<string> restResponse = await restClient.ExecuteGetTaskAsync<string>(restRequest);
                logger?.Debug($"restResponse.IsSuccessful : {restResponse.IsSuccessful}");
                if (!restResponse.IsSuccessful)
                {
                    logger?.Error("restResponse.IsSuccessful (false) : " + restResponse.ErrorMessage);
                    logger?.Error("restResponse.IsSuccessful (false) : " + restResponse.ErrorException?.StackTrace);
                }

                // A successful HTTP status alone is not enough for WarehouseEndpoint, which also
                // requires Data to equal VerifySuccessResponse.
                return restResponse.IsSuccessful ? new WarehouseEndpointResponse<string>(restResponse.Data) : new WarehouseEndpointResponse<string>(restResponse.ErrorMessage, null);
            }
            catch (Exception ex)
            {
                logger?.Error("ManagementExtensions.Verify: " + ex.Message);
                return new WarehouseEndpointResponse<string>("Verify Failed: " + ex.Message, ex);
            }
        }
    }
}
