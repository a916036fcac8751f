using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.Frameworks.Core
{
    public static class HttpUtilities
    {
        /// <summary>
        /// The url with the values appended as an escaped query string (after '&amp;' when the url
        /// already has a query).
        /// </summary>
        public static string AddQueryString(string url, IDictionary<string, string> queryString)
        {
            var query = string.Join("&", queryString.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? string.Empty)));
            if (query.Length == 0)
            {
                return url;
            }

            return url + (url.Contains("?") ? "&" : "?") + query;
        }
    }
}
