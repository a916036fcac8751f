using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// A sync task of the app server written as Start(database, parameters).
    /// </summary>
    public abstract class SecuredSyncTask : ISyncTask
    {
        public abstract object Start(IDBContext dbContext, params object[] parameters);

        public object Execute(IDBContext dbContext, object[] args)
        {
            return Start(dbContext, args);
        }
    }
}
