/*
 * Builds a composition root over the given container and adds an AppServerWcfRegistry, made from
 * this root and the database context, to that container's registrations.
 */
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using Neo.Core;
using StructureMap;

namespace cyviRix.PrmAppServer
{
    public class AppServerWcfCompositionRoot : StructureMapCompositionRoot
    {
        public AppServerWcfCompositionRoot(IContainer container, IDBContext dbContext) : base(container)
        {
            _container.Configure(x =>
            {
                x.AddRegistry(new AppServerWcfRegistry(this, dbContext));
            });
        }
    }
}
