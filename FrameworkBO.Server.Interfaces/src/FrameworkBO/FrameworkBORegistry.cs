using StructureMap;

namespace FrameworkBO
{
    /// <summary>
    /// Connects the FrameworkBO interfaces to their implementations by the default convention
    /// (IName to Name in the same namespace). The server-only part is FrameworkBOServerRegistry's.
    /// </summary>
    public class FrameworkBORegistry : Registry
    {
        public FrameworkBORegistry()
        {
            Scan(scan =>
            {
                scan.AssemblyContainingType<FrameworkBORegistry>();
                scan.Exclude(t => t.Namespace != null && t.Namespace.StartsWith("FrameworkBO.Server"));
                scan.WithDefaultConventions();
            });
        }
    }
}
