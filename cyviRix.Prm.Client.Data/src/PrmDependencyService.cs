using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Client.Interfaces;
using StructureMap;

namespace cyviRix.Prm.Client.Data
{
    /// <summary>
    /// The client's services, resolved from the StructureMap container built from its registries;
    /// it is also the client's composition root, which the object-context factories are given.
    /// </summary>
    public class PrmDependencyService : IPrmDependencyService, ICompositionRoot
    {
        private readonly IContainer container;

        public PrmDependencyService(IContainer container)
        {
            this.container = container;
            container.Configure(x => x.For<ICompositionRoot>().Use(this));
        }

        public T GetInstance<T>() where T : class
        {
            return (T)GetInstance(typeof(T));
        }

        /// <summary>
        /// The registered instance; null for an interface or abstract type with nothing registered
        /// (the screens and business objects fall back or leave the part out). A class is built.
        /// </summary>
        public object GetInstance(Type type)
        {
            return container.TryGetInstance(type) ?? (type.IsAbstract ? null : container.GetInstance(type));
        }

        public void Dispose()
        {
            container.Dispose();
        }
    }
}
