using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;

namespace cyviRix.Framework.Replication
{
    /// <summary>
    /// Whether the global tables have been replicated into a cached client's database. Replication is SQL Server's;
    /// the stand-in data store is never a replication subscriber, so its replication is never done.
    /// </summary>
    public class IsGlobalReplicationDone : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            return false;
        }
    }
}
