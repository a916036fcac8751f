using System.Net.Http;
using cyviRix.Framework.Interfaces;
using StructureMap;

namespace AppService.WebApi.DependencyResolver
{
    /// <summary>
    /// StructureMap registry for requests in AppService.WebApi applications
    /// </summary>
    public class AppServiceWebApiRequestRegistry : Registry
    {
        /// <summary>
        /// Initializes a new instance of the AppServiceWebApiRequestRegistry
        /// </summary>
        public AppServiceWebApiRequestRegistry(ICompositionRoot compositionRoot, HttpRequestMessage request)
        {
            // Passes per-request objects into a container, so services built for this request get
            // this exact request and composition root.
            For<ICompositionRoot>()
                .Use(compositionRoot);

            For<HttpRequestMessage>()
                .Use(request);
        }
    }
}
