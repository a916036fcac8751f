/*
 * Lets a request through only if it carries the configured API key, except for OPTIONS requests
 * and a set of exempt paths. SendAsync asks ValidateApiKey, which reads the key from the ApiKey
 * header or else the query string. It compares that key, ignoring case, with the key from the
 * configuration repository resolved for the request. A match passes the request down the pipeline;
 * anything else gets the response from SecurityUtils.InvalidApiKey.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using cyviRix.Framework.Interfaces;

namespace AppService.WebApi.MessageHandlers
{
    using AppService.WebApi.DependencyResolver;
    using AppService.WebApi.Utilities;
    using StructureMap;

    public class ApiKeyHandler : DelegatingHandler
    {
        public const string ApiKeyHttpHeaderKey = "ApiKey";
        /// <summary>
        /// Builds the configuration repository for each request; the parameterless constructor
        /// resolves it from the request's container, and the other constructor accepts any factory.
        /// </summary>
        private readonly Func<HttpRequestMessage, IServiceConfigurationRepository> _configRepositoryFactory;

        public ApiKeyHandler() : this(message => message.GetRequestContainer().GetInstance<IServiceConfigurationRepository>())
        {
        }

        public ApiKeyHandler (Func<HttpRequestMessage, IServiceConfigurationRepository> configRepositoryFactory)
        {
            _configRepositoryFactory = configRepositoryFactory;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (ValidateApiKey(request))
            {
                return base.SendAsync(request, cancellationToken);
            }
            return Task.FromResult(SecurityUtils.InvalidApiKey(request));
        }

        private bool IsApiRequest(HttpRequestMessage request)
        {
            var uri = request.RequestUri;
            // These are substring checks on the raw path, so any path that contains one of these
            // fragments is exempt; a true result means a key is required.
            return !uri.AbsolutePath.Contains("api/v1/help")
                && !uri.AbsolutePath.Contains("/api/v1/generated-documents/")
                && !SwaggerUtility.IsSwaggerPage(request)
                && !uri.AbsolutePath.Contains("api/v1/dravato/callback")
                && !BoldReportsUtility.IsBoldReportsWhitelistEndpoint(request);
        }

        private bool ValidateApiKey(HttpRequestMessage request)
        {
            if (request.Method == HttpMethod.Options || !IsApiRequest(request))
            {
                return true;
            }

            string headerApiKeyValue;
            if (!SecurityUtils.TryGetHeaderValue(request, ApiKeyHttpHeaderKey, out headerApiKeyValue) &&
                !SecurityUtils.TryGetQueryStringValue(request, ApiKeyHttpHeaderKey, out headerApiKeyValue) )
            {
                return false;
            }
            var repo = _configRepositoryFactory(request);
            var apiKey = repo.Configuration.ApiKey;
            var keysMatch = FixedTimeEqualsIgnoreCase(headerApiKeyValue, apiKey);
            return keysMatch;
        }

        /// <summary>
        /// Upper-cases both strings, then ORs the length difference and every character difference
        /// into diff, so the loop always walks the whole provided string; for example "ab" against
        /// "abc" fails on length alone, and two nulls count as equal.
        /// </summary>
        private static bool FixedTimeEqualsIgnoreCase(string provided, string expected)
        {
            if (provided == null || expected == null)
            {
                return provided == null && expected == null;
            }

            var a = provided.ToUpperInvariant();
            var b = expected.ToUpperInvariant();
            var diff = a.Length ^ b.Length;
            for (var i = 0; i < a.Length; i++)
            {
                diff |= a[i] ^ (i < b.Length ? b[i] : 0);
            }
            return diff == 0;
        }

    }
}
