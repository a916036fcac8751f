/*
 * Registers one DralanoCache for the container's lifetime and maps the open generic
 * IAutoTypeMapper to AutoTypeMapper for every type pair.
 */
using AppService.Caching.InMemory;
using AppService.Frameworks.Core.Mappers;
using StructureMap;

namespace AppService.Core
{
    public class AppServiceCoreRegistry : Registry
    {
        public AppServiceCoreRegistry()
        {
            For<IDralanoCache>().Singleton().Use(() => new DralanoCache());
            For(typeof(IAutoTypeMapper<,>)).Use(typeof(AutoTypeMapper<,>));
        }
    }
}
