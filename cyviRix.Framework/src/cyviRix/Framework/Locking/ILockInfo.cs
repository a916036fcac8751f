using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Locking
{
    /// <summary>
    /// A lock on one object: who holds it (LockBy, HostName), the instance that took it, and
    /// whether the lock manager granted it (ValidLock) or the caller must reload first (RefreshNeeded).
    /// </summary>
    public interface ILockInfo
    {
        Guid OidToLock { get; }

        Guid LockBy { get; }

        Guid LockInstance { get; }

        string HostName { get; }

        LockType LockType { get; }

        DateTime? LockDateStart { get; }

        bool ValidLock { get; }

        /// <summary>When the caller last read the object; a change after it makes RefreshNeeded.</summary>
        DateTime? LastReadDate { get; }

        bool RefreshNeeded { get; }

        bool IsGroup { get; }
    }
}
