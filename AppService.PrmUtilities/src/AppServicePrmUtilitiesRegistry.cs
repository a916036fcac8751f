/*
 * Scans this assembly and registers its types by StructureMap's default naming conventions, then
 * adds one explicit mapping.
 */
using StructureMap;

namespace AppService.PrmUtilities
{
    /// <summary>
    /// Creates the Dependency Injection registrations using StructureMap
    /// </summary>
    public class AppServicePrmUtilitiesRegistry  : Registry
    {
        public AppServicePrmUtilitiesRegistry()
        {
            Scan(x =>
            {
                x.AssemblyContainingType<AppServicePrmUtilitiesRegistry>();
                x.WithDefaultConventions();
            });
            // This pair is mapped by hand because the names do not follow the scanned naming
            // convention.
            For<DataAccess.RenvoTraUService>().Use<DataAccess.MxUService>();
        }
    }
}
