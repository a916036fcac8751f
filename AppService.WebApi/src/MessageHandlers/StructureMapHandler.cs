/*
 * Before passing each request on, configures the request's container with an
 * AppServiceWebApiRequestRegistry, built from the request and from a composition root that wraps
 * that same container.
 */
using AppService.WebApi.DependencyResolver;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using StructureMap;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;

namespace AppService.WebApi.MessageHandlers
{
    public class StructureMapHandler : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The registration runs before the inner handler is called, so it is already in place
            // for every handler after this one.
            UpdateScopeWithHttpRequestMessage(request);
            return base.SendAsync(request, cancellationToken);
        }

        internal static void UpdateScopeWithHttpRequestMessage(HttpRequestMessage request)
        {
            StructureMapCompositionRoot requestCompositionRoot;
            var requestContainer = request.GetRequestContainer();
            // A request without a container passes through unchanged.
            if(requestContainer != null)
            {
                requestCompositionRoot = new StructureMapCompositionRoot(requestContainer);
                requestContainer.Configure(e => e.AddRegistry(new AppServiceWebApiRequestRegistry(requestCompositionRoot, request)));
            }
        }
    }
}
