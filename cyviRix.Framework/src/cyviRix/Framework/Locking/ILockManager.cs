using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Locking
{
    /// <summary>
    /// Takes, checks and releases the locks of a PRM database (see LockManager).
    /// </summary>
    public interface ILockManager
    {
        ILockInfo Lock(ILockInfo lockInfo, IDBContext dbContext);

        bool Unlock(ILockInfo lockInfo, IDBContext dbContext);

        ILockInfo IsLocked(ILockInfo lockInfo, IDBContext dbContext);

        bool DeleteLock(ILockInfo lockInfo, IDBContext dbContext);

        bool CreateResolvedLock(ILockInfo lockInfo, IDBContext dbContext);
    }
}
