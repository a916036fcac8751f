using AppService.Core.Http;
using cyviRix.Framework.Interfaces;
using System;

namespace AppService.DataAccessLayer.Configuration
{
    /// <summary>
    /// The one HTTP client on the gateway named by the configuration; it sends the gateway API key with
    /// every request and is built again after a request could not reach the gateway.
    /// </summary>
    internal static class GatewayClient
    {
        private static readonly object Sync = new object();
        private static StaticHttpClient _client;
        private static string _clientKey;

        public static StaticHttpClient GetInstance(ServiceConfiguration config)
        {
            var baseUrl = config.GatewayUrl.EndsWith("/") ? config.GatewayUrl : config.GatewayUrl + "/";
            var key = baseUrl + "|" + config.GatewayApiKey;
            lock (Sync)
            {
                if (_client == null || _clientKey != key)
                {
                    var client = new StaticHttpClient(new Uri(baseUrl), true, Reset);
                    client.DefaultRequestHeaders.Add("ApiKey", config.GatewayApiKey);
                    _client = client;
                    _clientKey = key;
                }
                return _client;
            }
        }

        private static void Reset()
        {
            lock (Sync)
            {
                _client = null;
            }
        }
    }
}
