/*
 * Builds the StructureMap container from the registries of each project layer, then adds a few
 * registrations that need the caller's service configuration or wrap other services. The
 * configuration passed in is captured by the lambda for the configuration repository, so each
 * repository built by the container reads that same configuration object. Cache resolutions are
 * wrapped in a partitioned cache tied to the current user context.
 */
using System.Net.Http;
using AppService.Caching.InMemory;
using AppService.Core;
using cyviRix.Framework.Interfaces;
using AppService.Core.Models.Configuration;
using AppService.Core.Models.Validators;
using AppService.Core.Services.Users;
using AppService.DataAccessLayer;
using AppService.DataAccessLayer.Caching;
using AppService.DataAccessLayer.Configuration;
using AppService.Documentation;
using AppService.DomainLayer;
using AppService.PrmUtilities;
using StructureMap;

using FluentValidation;
using FrameworkBO;

namespace AppService.WebApi.DependencyResolver
{
    public static class IoC
    {
        public static IContainer Initialize(ServiceConfiguration serviceConfiguration)
        {
            return new Container(x =>
            {
                x.IncludeRegistry<AppServiceWebApiRegistry>();
                x.IncludeRegistry<AppServiceCoreRegistry>();
                x.IncludeRegistry<AppServiceDataAccessLayerRegistry>();
                x.IncludeRegistry<AppServiceDomainLayerRegistry>();
                x.IncludeRegistry<AppServicePrmUtilitiesRegistry>();
                x.IncludeRegistry<AppServiceDocumentationRegistry>();
                x.IncludeRegistry<FrameworkBORegistry>();

                // These explicit registrations come after the included registries, and
                // StructureMap treats the last Use for a plugin type as its default.
                x.For<IServiceConfigurationRepository>().Use(() => new ServiceConfigurationRepository(serviceConfiguration));

                // Registered as a ready-made object, so the one message created here is given to
                // every consumer.
                x.For<HttpRequestMessage>().Use(new HttpRequestMessage());
                // The decorator resolves ICurrentUserContext whenever a cache is built, so each
                // cache handed out is wrapped for the user context in effect at that time.
                x.For<IDralanoCache>().Use<DralanoCache>().DecorateWith("Client Affinity Cache Decorator", (context, cache) => new PartitionedDralanoCache(cache, context.GetInstance<ICurrentUserContext>()));
                x.For<IValidatorFactory>().Use<StructureMapValidatorFactory>();

            });
        }
    }
}
