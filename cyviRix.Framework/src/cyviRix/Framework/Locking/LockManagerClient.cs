using System;
using System.Windows.Forms;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Locking
{
    /// <summary>
    /// The client's locks, taken in the database of its master server (the one all cache machines
    /// share), else of its server.
    /// </summary>
    public static class LockManagerClient
    {
        /// <summary>
        /// The lock, or null when another instance holds it: responseLockInfo then names the holder.
        /// </summary>
        public static ClientLock GetLock(IPRMServerPairContext context, Guid oidToLock, Guid lockBy, Guid lockInstance, LockType lockType, out ILockInfo responseLockInfo, IWin32Window owner)
        {
            IDBContext database = GetDatabase(context);
            responseLockInfo = new LockManager().Lock(new LockInfo(oidToLock, lockBy, lockInstance, lockType), database);
            return responseLockInfo.ValidLock ? new ClientLock(database, responseLockInfo) : null;
        }

        /// <summary>True when a lock of any type is held on the object; lockInfo names it.</summary>
        public static bool IsLocked(IPRMServerPairContext context, Guid oidToLock, out ILockInfo lockInfo)
        {
            lockInfo = new LockManager().IsLocked(oidToLock, GetDatabase(context));
            return lockInfo != null;
        }

        private static IDBContext GetDatabase(IPRMServerPairContext context)
        {
            PRMServerContext server = context.MasterServer ?? context.Server;
            return server.PrmDatabase;
        }
    }

    /// <summary>A lock the client holds until Unlock or Dispose.</summary>
    public sealed class ClientLock : IDisposable
    {
        private readonly IDBContext database;
        private ILockInfo lockInfo;

        internal ClientLock(IDBContext database, ILockInfo lockInfo)
        {
            this.database = database;
            this.lockInfo = lockInfo;
        }

        public void Unlock()
        {
            if (lockInfo == null)
                return;
            new LockManager().Unlock(lockInfo, database);
            lockInfo = null;
        }

        public void Dispose()
        {
            Unlock();
        }
    }
}
