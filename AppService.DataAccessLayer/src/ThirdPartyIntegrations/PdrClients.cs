using System;
using System.Configuration;
using AppService.Core.Http;

namespace AppService.DataAccessLayer.ThirdPartyIntegrations
{
    /// <summary>
    /// The one HTTP client on the PDR staging service; its base address is the appSettings value
    /// "pdrStagingUrl".
    /// </summary>
    internal static class PdrStagingClient
    {
        private static readonly PdrClient Client = new PdrClient("pdrStagingUrl");

        public static StaticHttpClient Instance => Client.Get();
    }

    /// <summary>
    /// The one HTTP client on the PDR production service; its base address is the appSettings value
    /// "pdrProdUrl".
    /// </summary>
    internal static class PdrProdClient
    {
        private static readonly PdrClient Client = new PdrClient("pdrProdUrl");

        public static StaticHttpClient Instance => Client.Get();
    }

    /// <summary>
    /// Builds the client on first use and again after a request could not reach the service.
    /// </summary>
    internal sealed class PdrClient
    {
        private readonly object _sync = new object();
        private readonly string _urlSetting;
        private StaticHttpClient _client;

        public PdrClient(string urlSetting)
        {
            _urlSetting = urlSetting;
        }

        public StaticHttpClient Get()
        {
            lock (_sync)
            {
                if (_client == null)
                {
                    var url = ConfigurationManager.AppSettings[_urlSetting];
                    if (string.IsNullOrEmpty(url))
                    {
                        throw new InvalidOperationException("The PDR address setting '" + _urlSetting + "' is missing.");
                    }

                    _client = new StaticHttpClient(new Uri(url.EndsWith("/") ? url : url + "/"), true, Reset);
                }

                return _client;
            }
        }

        private void Reset()
        {
            lock (_sync)
            {
                _client = null;
            }
        }
    }
}
