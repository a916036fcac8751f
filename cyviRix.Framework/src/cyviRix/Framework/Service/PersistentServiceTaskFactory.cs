using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// Builds persistent service tasks through the app server's composition root, so their
    /// constructors get the registered services.
    /// </summary>
    public class PersistentServiceTaskFactory : IPersistentServiceTaskFactory
    {
        private readonly ICompositionRoot compositionRoot;

        public PersistentServiceTaskFactory(ICompositionRoot compositionRoot)
        {
            this.compositionRoot = compositionRoot;
        }

        public IServiceTask CreatePersistentServiceTask(Type type)
        {
            return (IServiceTask)compositionRoot.GetInstance(type);
        }
    }
}
