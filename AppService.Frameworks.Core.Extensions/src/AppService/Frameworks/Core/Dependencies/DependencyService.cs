using StructureMap;

namespace AppService.Frameworks.Core.Dependencies
{
    /// <summary>
    /// The container of the running application, for code that cannot have its dependencies injected.
    /// </summary>
    public static class DependencyService
    {
        public static IContainer IoCContainer { get; set; }
    }
}
