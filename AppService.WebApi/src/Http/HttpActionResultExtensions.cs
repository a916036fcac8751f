/*
 * Extension methods that wrap an action result in a CachingResult with a chosen Cache-Control
 * value, plus a helper that executes a result and deserializes its body. The MaxAge helpers all
 * build a public header that differs only in the time unit. Each defaults to the same ten-minute
 * age, expressed in its own unit.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web.Http;

namespace AppService.WebApi.Http
{
    public static class HttpActionResultExtensions
    {
        // Default cache time, in minutes
        private const double DefaultCacheMinutes = 10.0;

        /// <summary>
        /// Uses the given header as is; pass force true to set it regardless of the per-user
        /// HttpCaching feature.
        /// </summary>
        public static IHttpActionResult WithCaching(
            this IHttpActionResult actionResult,
            CacheControlHeaderValue cacheControl,
            bool force = false
        )
        {
            return new CachingResult(actionResult, cacheControl, force);
        }

        /// <summary>
        /// The default is 10 * 60 = 600 seconds, which is ten minutes.
        /// </summary>
        public static IHttpActionResult WithMaxAgeSeconds(
            this IHttpActionResult actionResult,
            double seconds = DefaultCacheMinutes * 60,
            bool force = false
        )
        {
            return new CachingResult(
                actionResult,
                new CacheControlHeaderValue
                {
                    MaxAge = TimeSpan.FromSeconds(seconds),
                    Public = true, // Cacheable by a shared proxy cache
                },
                force
            );
        }

        public static IHttpActionResult WithMaxAgeMinutes(
            this IHttpActionResult actionResult,
            double minutes = DefaultCacheMinutes,
            bool force = false
        )
        {
            return new CachingResult(
                actionResult,
                new CacheControlHeaderValue
                {
                    MaxAge = TimeSpan.FromMinutes(minutes),
                    Public = true, // Cacheable by a shared proxy cache
                },
                force
            );
        }

        /// <summary>
        /// The default is 10 / 60 ≈ 0.1667 hours, which TimeSpan.FromHours turns into ten minutes.
        /// </summary>
        public static IHttpActionResult WithMaxAgeHours(
            this IHttpActionResult actionResult,
            double hours = DefaultCacheMinutes / 60,
            bool force = false
        )
        {
            return new CachingResult(
                actionResult,
                new CacheControlHeaderValue
                {
                    MaxAge = TimeSpan.FromHours(hours),
                    Public = true, // Cacheable by a shared proxy cache
                },
                force
            );
        }

        /// <summary>
        /// The default is 10 / 60 / 24 ≈ 0.00694 days, again ten minutes after conversion.
        /// </summary>
        public static IHttpActionResult WithMaxAgeDays(
            this IHttpActionResult actionResult,
            double days = (DefaultCacheMinutes / 60) / 24,
            bool force = false
        )
        {
            return new CachingResult(
                actionResult,
                new CacheControlHeaderValue
                {
                    MaxAge = TimeSpan.FromDays(days),
                    Public = true, // Cacheable by a shared proxy cache
                },
                force
            );
        }

        /// <summary>
        /// Runs the result with no cancellation, throws HttpRequestException on a non-success
        /// status, then reads the body through the content's media-type formatters.
        /// </summary>
        public static async Task<T> ReadResponseAsAsync<T>(this IHttpActionResult httpResult)
        {
            var response = await httpResult.ExecuteAsync(default);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsAsync<T>();
        }
    }
}
