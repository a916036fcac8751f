// Stands in for UseWebApi of Microsoft.AspNet.WebApi.Owin (System.Web.Http.Owin), which can't be restored here
// (it needs the Owin package): hands each request to ASP.NET Web API's HttpServer over the configuration and
// copies its answer back.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Hosting;
using Microsoft.Owin;

namespace Owin
{
    public static class WebApiAppBuilderExtensions
    {
        public static IAppBuilder UseWebApi(this IAppBuilder builder, HttpConfiguration configuration) =>
            builder.Use(typeof(WebApiMiddleware), new HttpServer(configuration));

        private class WebApiMiddleware : OwinMiddleware
        {
            private readonly HttpMessageInvoker _invoker;

            public WebApiMiddleware(OwinMiddleware next, HttpServer server) : base(next)
            {
                _invoker = new HttpMessageInvoker(server, false);
            }

            /// <summary>
            /// Next is never invoked, unlike the Web API OWIN adapter, which hands a 404 for an
            /// unmatched route on to the next middleware.
            /// </summary>
            public override async Task Invoke(IOwinContext context)
            {
                var owinRequest = context.Request;
                using (var request = new HttpRequestMessage(new HttpMethod(owinRequest.Method), owinRequest.Uri))
                {
                    request.Content = new StreamContent(owinRequest.Body);
                    foreach (KeyValuePair<string, string[]> header in owinRequest.Headers)
                    {
                        if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value))
                            request.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                    bool isLocal = context.Environment.TryGetValue("server.IsLocal", out object local) && (bool)local;
                    request.Properties[HttpPropertyKeys.IsLocalKey] = new Lazy<bool>(() => isLocal);

                    // Sent with CancellationToken.None, unlike the Web API OWIN adapter, which
                    // passes the OWIN request's CallCancelled token.
                    using (var response = await _invoker.SendAsync(request, CancellationToken.None).ConfigureAwait(false))
                    {
                        var owinResponse = context.Response;
                        owinResponse.StatusCode = (int)response.StatusCode;
                        foreach (var header in response.Headers)
                            owinResponse.Headers.Add(header.Key, new List<string>(header.Value).ToArray());
                        if (response.Content == null)
                            return;
                        foreach (var header in response.Content.Headers)
                        {
                            if (header.Key.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                                owinResponse.ContentType = string.Join(",", header.Value);
                            else if (!header.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                                owinResponse.Headers.Add(header.Key, new List<string>(header.Value).ToArray());
                        }
                        await response.Content.CopyToAsync(owinResponse.Body).ConfigureAwait(false);
                    }
                }
            }
        }
    }
}
