/*
 * A read-only view of a lock: the lock id, the holding user and host, and the lock date.
 */
using System;

namespace cyviRix.FrameworkBO.DesktopFilters
{
    public interface IViewMessageLocked
    {
        Guid LockUid { get; }
        string LockedByHostName { get; }
        string LockedByUserName { get; }
        DateTime LockedDate { get; }
    }
}
