/*
 * Runs every lock change in this process through one static monitor, and finds Lock rows by
 * object, lock type and IsLocked. Lock first checks for a held row of another instance, then for
 * releases newer than the caller's last read, and only then creates or re-stamps a row. Unlock and
 * DeleteLock both go through Release, and CreateResolvedLock writes a row already released. With a
 * helper, the changing calls first check that the caller is signed on, and the helper's host name
 * takes precedence.
 */
using System;
using System.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.Locking
{
    /// <summary>
    /// Keeps the locks in the Lock table: a held lock is a row with IsLocked set; releasing it
    /// clears IsLocked and stamps LockDate, so a caller whose LastReadDate is older than a release
    /// by another instance is told to reload (RefreshNeeded) instead of getting the lock.
    /// </summary>
    public class LockManager : ILockManager
    {
        /// <summary>
        /// Static, so the find-then-write steps of every LockManager instance in this process run
        /// one at a time; LockManagerClient makes a new instance for each call.
        /// </summary>
        private static readonly object sync = new object();
        /// <summary>
        /// Null after the parameterless constructor, which means no sign-on check, and host names
        /// come from the request or the machine.
        /// </summary>
        private readonly AppService.Core.Services.Users.ILockManagerHelper helper;

        public LockManager()
        {
        }

        /// <summary>The helper names the signed-on user's host and refuses callers not signed on.</summary>
        public LockManager(AppService.Core.Services.Users.ILockManagerHelper helper)
        {
            this.helper = helper;
        }

        public ILockInfo Lock(ILockInfo lockInfo, IDBContext dbContext)
        {
            helper?.VerifyAuthenticated();
            lock (sync)
            {
                using (ObjectContext objectContext = dbContext.GetObjectContext("LockManager.Lock", true))
                {
                    LockFactory factory = new LockFactory(objectContext);
                    // Only held rows for the same object and lock type count. A held row of the
                    // same instance is reused below, so locking twice with one instance succeeds
                    // and only refreshes LockDate.
                    Lock held = FindLocks(factory, lockInfo, true).FirstOrDefault();
                    if (held != null && held.LockInstance != lockInfo.LockInstance)
                        return new LockInfo(held, false);

                    // The staleness check runs only when nothing is held and the caller gave a
                    // read time. For example, a read at t=10 and another instance's release
                    // stamped t=15 return RefreshNeeded with ValidLock false, and no row is
                    // written.
                    if (held == null && lockInfo.LastReadDate.HasValue)
                    {
                        // LockDate is written from DateTime.UtcNow, so both sides are compared in
                        // UTC; ToUniversalTime treats an Unspecified-kind read time as local.
                        DateTime lastRead = lockInfo.LastReadDate.Value.ToUniversalTime();
                        // Released rows of the caller's own instance are skipped, so its own
                        // earlier unlock never forces a reload.
                        if (FindLocks(factory, lockInfo, false).Any(l => l.LockInstance != lockInfo.LockInstance && l.LockDate.ToUniversalTime() > lastRead))
                            return new LockInfo(lockInfo.OidToLock, lockInfo.LockBy, lockInfo.LockInstance, lockInfo.LockType) { RefreshNeeded = true, HostName = HostName(lockInfo) };
                    }

                    DateTime now = DateTime.UtcNow;
                    if (held == null)
                    {
                        // The new row gets a fresh Guid key. LockDateStart is set only here, so it
                        // keeps the time the lock was first taken.
                        held = factory.CreateObject(Guid.NewGuid());
                        held.LockedUid = lockInfo.OidToLock;
                        held.LockInstance = lockInfo.LockInstance;
                        held.LockByUid = lockInfo.LockBy;
                        held.LockType = TypeName(lockInfo);
                        held.LockDateStart = now;
                        held.HostName = HostName(lockInfo);
                        held.IsLocked = true;
                    }
                    // LockDate is stamped on every granted call, whether the row is new or reused.
                    held.LockDate = now;
                    objectContext.SaveChanges();
                    return new LockInfo(held, true);
                }
            }
        }

        public bool Unlock(ILockInfo lockInfo, IDBContext dbContext)
        {
            helper?.VerifyAuthenticated();
            // Only this instance's held rows for the object and type are released; returns false
            // when it held none.
            return Release(dbContext, "LockManager.Unlock", factory => FindLocks(factory, lockInfo, true).Where(l => l.LockInstance == lockInfo.LockInstance));
        }

        /// <summary>The lock held on the object, or null when there is none.</summary>
        public ILockInfo IsLocked(ILockInfo lockInfo, IDBContext dbContext)
        {
            // Only reads, so it takes neither the monitor nor the sign-on check.
            using (ObjectContext objectContext = dbContext.GetObjectContext("LockManager.IsLocked", true))
            {
                Lock held = FindLocks(new LockFactory(objectContext), lockInfo, true).FirstOrDefault();
                // Here ValidLock true only marks that a held lock was found, whichever instance
                // holds it.
                return held == null ? null : new LockInfo(held, true);
            }
        }

        /// <summary>A lock of any type held on the object, or null when there is none.</summary>
        public ILockInfo IsLocked(Guid oidToLock, IDBContext dbContext)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("LockManager.IsLocked", true))
            {
                // Unlike FindLocks, this ignores the lock type and matches any held row of the
                // object.
                Lock held = new LockFactory(objectContext).Find("LockedUid={0} AND IsLocked={1}", oidToLock, true).FirstOrDefault();
                return held == null ? null : new LockInfo(held, true);
            }
        }

        /// <summary>Releases every lock taken with the instance (all the locks of a group).</summary>
        public bool DeleteLock(ILockInfo lockInfo, IDBContext dbContext)
        {
            helper?.VerifyAuthenticated();
            // Matches on LockInstance alone, across objects and lock types.
            return Release(dbContext, "LockManager.DeleteLock", factory => factory.Find("LockInstance={0} AND IsLocked={1}", lockInfo.LockInstance, true));
        }

        /// <summary>Records a change of the object as a lock already released, so older reads must refresh.</summary>
        public bool CreateResolvedLock(ILockInfo lockInfo, IDBContext dbContext)
        {
            helper?.VerifyAuthenticated();
            // Written even while another instance holds the object; it never checks for or
            // conflicts with a held lock.
            lock (sync)
            {
                using (ObjectContext objectContext = dbContext.GetObjectContext("LockManager.CreateResolvedLock", true))
                {
                    DateTime now = DateTime.UtcNow;
                    Lock resolved = new LockFactory(objectContext).CreateObject(Guid.NewGuid());
                    resolved.LockedUid = lockInfo.OidToLock;
                    resolved.LockInstance = lockInfo.LockInstance;
                    resolved.LockByUid = lockInfo.LockBy;
                    resolved.LockType = TypeName(lockInfo);
                    resolved.LockDateStart = now;
                    resolved.LockDate = now;
                    resolved.HostName = HostName(lockInfo);
                    // With IsLocked false, the row never blocks Lock. Its LockDate still counts in
                    // the staleness check that other instances' requests go through.
                    resolved.IsLocked = false;
                    objectContext.SaveChanges();
                    return true;
                }
            }
        }

        /// <summary>
        /// Materializes the matches with ToArray before changing them, marks each one released at
        /// the current UTC time, and saves only when something matched. The caller string labels
        /// the object context.
        /// </summary>
        private bool Release(IDBContext dbContext, string caller, Func<LockFactory, System.Collections.Generic.IEnumerable<Lock>> locks)
        {
            lock (sync)
            {
                using (ObjectContext objectContext = dbContext.GetObjectContext(caller, true))
                {
                    Lock[] released = locks(new LockFactory(objectContext)).ToArray();
                    foreach (Lock row in released)
                    {
                        row.IsLocked = false;
                        row.LockDate = DateTime.UtcNow;
                    }
                    if (released.Length > 0)
                        objectContext.SaveChanges();
                    return released.Length > 0;
                }
            }
        }

        private static IEntityObjectList<Lock> FindLocks(LockFactory factory, ILockInfo lockInfo, bool isLocked)
        {
            // The lock type is matched by its string form, the same one TypeName writes when a row
            // is created.
            return factory.Find("LockedUid={0} AND LockType={1} AND IsLocked={2}", lockInfo.OidToLock, TypeName(lockInfo), isLocked);
        }

        private static string TypeName(ILockInfo lockInfo)
        {
            // A request with a null LockType is stored and searched as LockType.Undefined.
            return (lockInfo.LockType ?? LockType.Undefined).ToString();
        }

        private string HostName(ILockInfo lockInfo)
        {
            // The helper's host comes first, then the request's host, then this machine's name.
            return helper?.HostName ?? lockInfo.HostName ?? Environment.MachineName;
        }
    }
}
