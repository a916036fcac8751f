using cyviRix.Prm.Client.Interfaces;
using StructureMap;

namespace cyviRix.Prm.Client.Data
{
    /// <summary>
    /// The client's services, resolved from the StructureMap container built from its registries.
    /// </summary>
    public class PrmDependencyService : IPrmDependencyService
    {
        private readonly IContainer container;

        public PrmDependencyService(IContainer container)
        {
            this.container = container;
        }

        public T GetInstance<T>() where T : class
        {
            return container.GetInstance<T>();
        }
    }
}
