using System.Collections.Generic;
using StructureMap;

namespace cyviRix.FrameworkBO.Util.DependencyResolver
{
    public static class StructureMapResolver
    {
        /// <summary>
        /// A container configured with the given registries, in their order.
        /// </summary>
        public static IContainer CreateContainer(IEnumerable<Registry> registries)
        {
            return new Container(x =>
            {
                foreach (var registry in registries)
                    x.AddRegistry(registry);
            });
        }
    }
}
