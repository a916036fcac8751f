// Stands in for SQL Server replication, which the Neo data store (stubs/Neo) does not have: the server task that tells
// whether the global tables have been replicated into a cached client's database answers never, as that store is never
// a replication subscriber.
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;

namespace cyviRix.Framework.Replication
{
    public class IsGlobalReplicationDone : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            return false;
        }
    }
}
