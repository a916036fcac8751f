/*
 * Builds the Web API configuration for the OWIN host: attribute routes, a StructureMap resolver
 * over the given container, a chain of message handlers, an authentication filter, camel-case JSON
 * and help pages. It then adds that configuration to the pipeline. Each request passes the
 * handlers in the order added, first compression and then RequestTracker, which counts requests in
 * flight. Stop makes the tracker refuse new requests with 503 and returns a task that completes
 * when the count reaches zero.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Documentation.HelpPage.App_Start;
using AppService.WebApi.Compressors;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.DependencyResolver;
using AppService.WebApi.MessageHandlers;
using cyviRix.Framework.Interfaces;
using Microsoft.AspNet.WebApi.Extensions.Compression.Server;
using Newtonsoft.Json.Serialization;
using Owin;
using StructureMap;

namespace AppService.WebApi
{
    /// <summary>
    /// The OWIN startup of the REST API: builds the Web API configuration over the Web API container
    /// and puts it into the OWIN pipeline.
    /// </summary>
    public class WebApiStartup
    {
        /// <summary>
        /// One tracker per startup instance, so its count and stopping flag cover all requests of
        /// this configuration; Stop reaches it through this field.
        /// </summary>
        private readonly RequestTracker _requestTracker = new RequestTracker();

        public WebApiStartup(IContainer container)
        {
            Container = container;
        }

        /// <summary>
        /// The Web API container; each request resolves from a nested container of it.
        /// </summary>
        public IContainer Container { get; }

        public HttpConfiguration Configuration(IAppBuilder app, ICompositionRoot compositionRoot)
        {
            var config = new HttpConfiguration();

            config.MapHttpAttributeRoutes();
            config.DependencyResolver = new StructureMapDependencyResolver(Container);

            // Handlers see the request in list order and the response in reverse, so compression
            // is outermost and also compresses the tracker's 503 responses.
            config.MessageHandlers.Add(new ServerCompressionHandler(new CustomAwaitGZipCompressor(), new CustomAwaitDeflateCompressor()));
            // Placed before the remaining handlers, so their work and the controller's count as in
            // flight.
            config.MessageHandlers.Add(_requestTracker);
            config.MessageHandlers.Add(new StructureMapHandler());
            config.MessageHandlers.Add(new ApiKeyHandler());
            config.MessageHandlers.Add(new VersionHandler());

            config.Filters.Add(new AuthenticationFilter());

            config.Formatters.JsonFormatter.SerializerSettings.ContractResolver = new CamelCasePropertyNamesContractResolver();

            HelpPageConfig.Register(config);

            app.UseWebApi(config);
            // Finishes route and service setup now, so configuration errors surface at startup
            // rather than on the first request.
            config.EnsureInitialized();
            return config;
        }

        /// <summary>
        /// Refuses new requests (503) and completes when the requests in progress have finished.
        /// </summary>
        public Task Stop() => _requestTracker.Stop();

        private class RequestTracker : DelegatingHandler
        {
            /// <summary>
            /// TrySetResult lets both Stop and the last finishing request attempt completion
            /// without throwing on the second attempt.
            /// </summary>
            private readonly TaskCompletionSource<bool> _drained = new TaskCompletionSource<bool>();
            /// <summary>
            /// Changed only through Interlocked, so concurrent requests don't lose updates.
            /// </summary>
            private int _active;
            private volatile bool _stopping;

            public Task Stop()
            {
                _stopping = true;
                // With nothing in flight, no finishing request is left to complete the task, so
                // Stop does it.
                if (Volatile.Read(ref _active) == 0)
                {
                    _drained.TrySetResult(true);
                }
                return _drained.Task;
            }

            protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                if (_stopping)
                {
                    return request.CreateErrorResponse(HttpStatusCode.ServiceUnavailable, "The service is stopping");
                }

                // Counted only after the stopping check, so a refused request never touches the
                // count.
                Interlocked.Increment(ref _active);
                try
                {
                    return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
                }
                finally
                {
                    // Runs in finally, so failed or cancelled requests also leave the count. For
                    // example, with two active at Stop, the first to finish leaves 1 and the
                    // second leaves 0 and completes the task.
                    if (Interlocked.Decrement(ref _active) == 0 && _stopping)
                    {
                        _drained.TrySetResult(true);
                    }
                }
            }
        }
    }
}
