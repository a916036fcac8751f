/*
 * Adds a Cache-Control header to action responses that lack one, setting no-cache when
 * CachingEnabled is false.
 */
using System.Net.Http.Headers;
using System.Web.Http.Filters;

namespace AppService.WebApi.CustomAttributes
{
	public class CacheControlAttribute: ActionFilterAttribute
	{
		public bool CachingEnabled { get; set; }

		public CacheControlAttribute()
		{
			CachingEnabled = true;
		}

		public override void OnActionExecuted(HttpActionExecutedContext context)
		{
			if (context != null && context.Response != null && context.Response.Headers != null)
			{
				var headers = context.Response.Headers;
				var cacheControl = context.Response.Headers.CacheControl;

				// An existing Cache-Control header is kept unchanged; CachingEnabled only affects
				// responses without one.
				if (cacheControl == null)
				{
					cacheControl = new CacheControlHeaderValue
					{
						NoCache = !CachingEnabled
					};
				}

				headers.CacheControl = cacheControl;
			}
			base.OnActionExecuted(context);
		}
	}
}
