/*
 * Helpers shared by the message handlers: they read a named value from the request headers or the
 * query string, and they build error responses that allow any origin through
 * Access-Control-Allow-Origin.
 */
using System.Linq;
using System.Net;
using System.Net.Http;

namespace AppService.WebApi.MessageHandlers
{
    public static class SecurityUtils
    {
        public static bool TryGetHeaderValue(HttpRequestMessage request, string headerString, out string value)
        {
            if (request.Headers.Contains(headerString))
            {
                // When the header appears more than once, only its first value is used.
                var headerValues = request.Headers.GetValues(headerString).First();
                value = headerValues;
                return true;
            }
            value = null;
            return false;
        }

        public static bool TryGetQueryStringValue(HttpRequestMessage request, string headerString, out string value)
        {
            var querystring = request.GetQueryNameValuePairs();
            if (querystring == null)
            {
                value = null;
                return false;
            }

            // The key is matched ignoring case; when nothing matches, the default pair has a null
            // Value, and the next check treats that the same as an empty value.
            var keyValuePair = querystring.FirstOrDefault(kv => string.Compare(kv.Key, headerString, true) == 0);
            
            if (string.IsNullOrEmpty(keyValuePair.Value))
            {
                value = null;
                return false;
            }
            value = keyValuePair.Value;
            return true;
        }

        public static HttpResponseMessage InvalidJwtResponse(HttpRequestMessage request)
        {
            var response = request.CreateErrorResponse(
                HttpStatusCode.Unauthorized, "invalid or expired json web token");
            response.Headers.Add("Access-Control-Allow-Origin", "*");

            return response;
        }

        public static HttpResponseMessage InvalidApiKey(HttpRequestMessage request)
        {
            // Answers 404 Not Found with an empty message.
            var response = request.CreateErrorResponse(HttpStatusCode.NotFound, "");
            response.Headers.Add("Access-Control-Allow-Origin", "*");
            return response;
        }
    }
}
