/*
 * StructureMap registry that scans its own assembly and registers its types by default naming
 * conventions.
 */
using StructureMap;

namespace AppService.Documentation
{
    public class AppServiceDocumentationRegistry : Registry
    {
        public AppServiceDocumentationRegistry()
        {
            Scan(x =>
            {
                x.AssemblyContainingType<AppServiceDocumentationRegistry>();
                // Pairs each interface IName with its concrete class Name.
                x.WithDefaultConventions();
            });
        }
    }
}
