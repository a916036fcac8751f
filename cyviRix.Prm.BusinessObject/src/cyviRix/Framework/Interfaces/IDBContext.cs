using Neo.Core;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// A PRM database: its server and name, and object contexts on it.
    /// </summary>
    public interface IDBContext : IContext, IDBConnectionInfo
    {
        string ConnectString { get; }

        /// <summary>The app server port the context belongs to.</summary>
        int Port { get; }

        /// <summary>
        /// A new object context on this database; the caller names the component that uses it.
        /// </summary>
        ObjectContext GetObjectContext(string applicationComponent, bool serverSide = false, ICompositionRoot contextContainer = null);
    }
}
