/*
 * Adapts a StructureMap container to ICompositionRoot. Both GetInstance overloads forward to the
 * container, and Dispose disposes it, so the root owns the container it is given and must not
 * outlive it.
 */
using System;
using cyviRix.Framework.Interfaces;
using StructureMap;

namespace cyviRix.FrameworkBO.Util.DependencyResolver
{
    /// <summary>
    /// A composition root over a StructureMap container. Disposing it disposes the container.
    /// </summary>
    public class StructureMapCompositionRoot : ICompositionRoot
    {
        protected readonly IContainer _container;

        public StructureMapCompositionRoot(IContainer container)
        {
            // A null container fails here at construction rather than at the first lookup.
            _container = container ?? throw new ArgumentNullException(nameof(container));
        }

        public T GetInstance<T>() where T : class
        {
            return _container.GetInstance<T>();
        }

        public object GetInstance(Type type)
        {
            return _container.GetInstance(type);
        }

        public void Dispose()
        {
            _container.Dispose();
        }
    }
}
