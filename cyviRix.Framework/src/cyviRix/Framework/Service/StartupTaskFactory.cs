using System;
using ApplicationServer.Interfaces;
using cyviRix.Framework.CustomAttributes;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// Makes startup tasks: those marked DependencyInjectionStartupTask through the app server's
    /// composition root, the others with their default constructor.
    /// </summary>
    public class StartupTaskFactory : IStartupTaskFactory
    {
        private readonly ICompositionRoot compositionRoot;

        public StartupTaskFactory(ICompositionRoot compositionRoot)
        {
            this.compositionRoot = compositionRoot;
        }

        public IStartupTask CreateStartupTask(Type type)
        {
            if (Attribute.IsDefined(type, typeof(DependencyInjectionStartupTaskAttribute)))
                return (IStartupTask)compositionRoot.GetInstance(type);
            return (IStartupTask)Activator.CreateInstance(type);
        }
    }
}
