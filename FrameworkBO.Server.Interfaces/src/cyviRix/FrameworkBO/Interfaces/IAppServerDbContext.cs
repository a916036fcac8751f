using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO.Interfaces
{
    /// <summary>
    /// The database of the current request or job, and the Neo object contexts opened on it.
    /// </summary>
    public interface IAppServerDbContext : IObjectContextCreator
    {
        IDBContext DBContext { get; }

        /// <summary>
        /// The server context recorded by the last object context this thread created.
        /// </summary>
        PRMServerContext PrmServerContext { get; }
    }
}
