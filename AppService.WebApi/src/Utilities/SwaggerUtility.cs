using System;
using System.Net.Http;

namespace AppService.WebApi.Utilities
{
    public static class SwaggerUtility
    {
        /// <summary>
        /// The Swagger UI and its documents live under /swagger.
        /// </summary>
        public static bool IsSwaggerPage(HttpRequestMessage request)
        {
            var path = request.RequestUri?.AbsolutePath ?? string.Empty;
            return path.StartsWith("/swagger", StringComparison.OrdinalIgnoreCase);
        }
    }
}
