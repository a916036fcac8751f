using StructureMap;

namespace FrameworkBO.Server
{
    /// <summary>
    /// Connects the server-only FrameworkBO interfaces (FrameworkBO.Server.*) to their
    /// implementations by the default convention.
    /// </summary>
    public class FrameworkBOServerRegistry : Registry
    {
        public FrameworkBOServerRegistry()
        {
            Scan(scan =>
            {
                scan.AssemblyContainingType<FrameworkBOServerRegistry>();
                scan.Include(t => t.Namespace != null && t.Namespace.StartsWith("FrameworkBO.Server"));
                scan.WithDefaultConventions();
            });
        }
    }
}
