/*
 * Sets a Cache-Control header on a wrapped result's response, either always when forced or only
 * when the current user has the "HttpCaching" feature.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;

namespace AppService.WebApi.Http
{
    public class CachingResult : BaseChainedResult
    {
        private readonly CacheControlHeaderValue _cachingHeaderValue;
        private readonly bool _force; // If force == true, then ignore caching data defined at person-level.

        public CachingResult(IHttpActionResult actionResult, CacheControlHeaderValue cachingHeaderValue, bool force)
            : base(actionResult)
        {
            _cachingHeaderValue = cachingHeaderValue;
            _force = force;
        }

        public override void ApplyAction(HttpResponseMessage response)
        {
            // Any Cache-Control already set by the inner result is replaced, not merged.
            if (_force || AllowCaching(response))
            {
                response.Headers.CacheControl = _cachingHeaderValue;
            }
        }

        /// <summary>
        /// Is HTTP caching allowed for the request due to per-person settings
        /// </summary>
        private bool AllowCaching(HttpResponseMessage response)
        {
            // Every missing link returns false, so caching stays off unless the request, its
            // container-resolved user context and its user all exist and the feature is supported.
            if (response.RequestMessage == null)
            {
                return false;
            }

            // GetInstance returns null here when the request has no StructureMap container.
            var currentUserContext = response.RequestMessage.GetInstance<AppService.Core.Services.Users.ICurrentUserContext>();
            if (currentUserContext == null)
            {
                return false;
            }

            var currentUser = currentUserContext.CurrentUser;

            return currentUser != null && currentUser.IsFeatureSupported("HttpCaching");
        }
    }
}
