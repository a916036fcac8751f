using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// A task the PRM server runs for a caller and answers at once (see SyncTaskManagerClient).
    /// </summary>
    public interface ISyncTask
    {
        object Execute(IDBContext dbContext, object[] args);
    }
}
