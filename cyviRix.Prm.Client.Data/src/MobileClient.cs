/*
 * Keeps one shared HTTP client for the mobile API and keeps its base address and auth headers in
 * step with the runtime context. Each GetInstance call runs CreateInstance under a lock.
 * CreateInstance builds a new client only when the mobile URL changed or none exists. Otherwise it
 * replaces the token and API key headers only when their values differ from the last ones applied,
 * which static fields remember. The client gets Reset as its callback.
 */
using AppService.Core.Http;

using cyviRix.Framework.Context;
using cyviRix.Framework.Util;

using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.AccessControl;

namespace cyviRix.Prm.Client.Data
{
    public static class MobileClient
    {
        /// <summary>
        /// This value is read only when a new client is built, so changing it affects later
        /// clients, not the current one.
        /// </summary>
        public static TimeSpan InitialConnectionLeaseTimeout { get; set; } = TimeSpan.FromMinutes(5);

        private static StaticHttpClient _instance;
        private static readonly object LockObject = new object();
        public const string ApiKeyHeaderKey = "ApiKey";
        public const string AuthTokenHeaderKey = "Auth-Token";
        private static string _currentUrl = null;
        private static string _currentJwt = null;
        private static string _currentApiKey = null;

        public static StaticHttpClient GetInstance()
        {
            _instance = CreateInstance();
            return _instance;
        }

        private static StaticHttpClient CreateInstance()
        {
            lock (LockObject)
            {
                StaticHttpClient instance = _instance;
                IClientRuntimeContext runtimeContext = PrmApplication.RuntimeContext;

                string mobileUrl = runtimeContext.MobileUrl;
                // Example: if the context URL changes from A to B, a client for B/api/ is made.
                // The remembered token and key are cleared so both headers are added to it below.
                // The old client is disposed only after the new one exists.
                if (_currentUrl != mobileUrl || instance == null)
                {
                    Uri service = new Uri(mobileUrl + "/api/");
                    instance = new StaticHttpClient(service, false, () => Reset(false))
                    {
                        ConnectionLeaseTimeout = InitialConnectionLeaseTimeout,
                        DefaultRequestHeaders =
                        {
                            Accept = { new MediaTypeWithQualityHeaderValue("application/json") }
                        }
                    };
                    _currentUrl = mobileUrl;
                    _currentJwt = null;
                    _currentApiKey = null;
                    _instance?.Dispose();
                    _instance = null;
                }

                string mobileToken = runtimeContext.MobileToken;
                if (_currentJwt != mobileToken)
                {
                    instance.DefaultRequestHeaders.Remove(AuthTokenHeaderKey);
                    instance.DefaultRequestHeaders.TryAddWithoutValidation(AuthTokenHeaderKey, mobileToken);
                    _currentJwt = mobileToken;
                }

                string mobileApiKey = runtimeContext.MobileAPIKey;
                if (_currentApiKey != mobileApiKey)
                {
                    instance.DefaultRequestHeaders.Remove(ApiKeyHeaderKey);
                    instance.DefaultRequestHeaders.TryAddWithoutValidation(ApiKeyHeaderKey, mobileApiKey);
                    _currentApiKey = mobileApiKey;
                }
                return instance;
            }
        }

        /// <summary>
        /// With dispose false, as in the client callback, the cached client is kept, and
        /// CreateInstance reuses it unless the URL changed.
        /// </summary>
        private static StaticHttpClient Reset(bool dispose = true)
        {
            if (_instance != null & dispose)
            {
                _instance.Dispose();
            }

            _instance = CreateInstance();
            return _instance;
        }
    }
}
