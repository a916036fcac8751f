/*
 * Carries a lock between its callers and LockManager. The public constructor builds a request
 * stamped with this machine's name. The internal constructor rebuilds LockManager's answer from a
 * stored Lock row, replacing that host name with the row's and setting ValidLock. LastReadDate,
 * RefreshNeeded and IsGroup stay settable, so a caller or LockManager can fill them in after
 * construction.
 */
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.Locking
{
    /// <summary>
    /// A lock request (object, holder, instance, type), or the lock manager's answer to one.
    /// </summary>
    [Serializable]
    public class LockInfo : ILockInfo
    {
        public LockInfo(Guid oidToLock, Guid lockBy, Guid lockInstance, LockType lockType)
        {
            OidToLock = oidToLock;
            LockBy = lockBy;
            LockInstance = lockInstance;
            LockType = lockType;
            // A request starts with the local machine as its host; LockManager puts its helper's
            // host name first when it has one.
            HostName = Environment.MachineName;
        }

        /// <summary>The lock as the Lock row holds it.</summary>
        internal LockInfo(Lock row, bool validLock)
            : this(row.LockedUid, row.LockByUid, row.LockInstance, new LockType(row.LockType))
        {
            HostName = row.HostName;
            // A database null in the LockDateStart column becomes null, instead of reading the
            // typed property.
            LockDateStart = row.IsDBNullValue("LockDateStart") ? (DateTime?)null : row.LockDateStart;
            ValidLock = validLock;
        }

        public Guid OidToLock { get; }

        public Guid LockBy { get; }

        public Guid LockInstance { get; }

        public string HostName { get; set; }

        public LockType LockType { get; }

        public DateTime? LockDateStart { get; set; }

        public bool ValidLock { get; set; }

        public DateTime? LastReadDate { get; set; }

        public bool RefreshNeeded { get; set; }

        public bool IsGroup { get; set; }
    }
}
