/*
 * Registers this assembly with StructureMap, scanning it so each interface IName resolves by
 * default to its class Name.
 */
using StructureMap;

namespace AppService.WebApi.Core
{
    public class AppServiceWebApiCoreRegistry : Registry
    {
        public AppServiceWebApiCoreRegistry()
        {
            Scan(x =>
            {
                x.AssemblyContainingType<AppServiceWebApiCoreRegistry>();
                x.WithDefaultConventions();
            });
        }
    }
}
