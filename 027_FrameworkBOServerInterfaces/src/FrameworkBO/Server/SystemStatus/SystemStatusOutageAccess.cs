// Client of the vendor's system status service, an outside server that can't be had here: it asks the address of the
// app setting SystemStatusUrl (JSON of the outages); unset or unreachable, it answers no status, which the system
// status service reports as Unknown.
using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using AppService.Core.Models.SystemStatus;
using FrameworkBO.MobileLogging;
using FrameworkBO.Server.Interfaces.SystemStatus;
using Neo.Core;
using Newtonsoft.Json;

namespace FrameworkBO.Server.SystemStatus
{
    public class SystemStatusOutageAccess : ISystemStatusOutageAccess
    {
        private static readonly TimeSpan CacheDuration = TimeSpan.FromMinutes(5);
        private static readonly object CacheLock = new object();
        private static SystemStatusOutageDetails cached;
        private static DateTime cachedUntil;
        private readonly IMobileLog _logger = MobileLogger.Current;

        public SystemStatusOutageAccess(ISystemStatusOutageAccessConnectivity connectivity)
        {
            systemStatusOutageAccessConnectivity = connectivity;
        }

        public ISystemStatusOutageAccessConnectivity systemStatusOutageAccessConnectivity { get; set; }

        public async Task<SystemStatusOutageDetails> GetAsync(IObjectContextAsync objectContext)
        {
            string url = ConfigurationManager.AppSettings["SystemStatusUrl"];
            if (string.IsNullOrWhiteSpace(url))
            {
                _logger.Info("No SystemStatusUrl is set: the system status is unknown.");
                return null;
            }

            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
                {
                    await systemStatusOutageAccessConnectivity.AttachAuthentificationHeader(objectContext, client);
                    string json = await systemStatusOutageAccessConnectivity.GetHttpResponseStringAsync(new HttpRequestMessage(HttpMethod.Get, url), client);
                    return JsonConvert.DeserializeObject<SystemStatusOutageDetails>(json);
                }
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is JsonException || ex is UriFormatException || ex is InvalidOperationException)
            {
                _logger.Error("The system status service at " + url + " can't be reached", ex);
                return null;
            }
        }

        public void Update(SystemStatusOutageDetails outageDetails)
        {
            lock (CacheLock)
            {
                cached = outageDetails;
                cachedUntil = DateTime.UtcNow.Add(CacheDuration);
            }
        }

        public SystemStatusOutageDetails GetCachedStatus()
        {
            lock (CacheLock)
            {
                return cached != null && DateTime.UtcNow < cachedUntil ? cached : null;
            }
        }
    }
}
