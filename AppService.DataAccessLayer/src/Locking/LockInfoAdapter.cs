/*
 * Presents a lock DTO through ILockInfo. The object, owner and instance ids, the last read date,
 * the refresh flag and the group flag pass straight through from the DTO. HostName is read from
 * the helper at each access rather than from the DTO, and the lock type is built once in the
 * constructor. LockDateStart always returns null and ValidLock always returns false.
 */
using System;
using AppService.Core.Locking;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;

namespace AppService.DataAccessLayer.Locking
{
    /// <summary>
    /// Wraps a LockInfoDto so that it can be consumed by ILockManagerHelper
    /// consumers.
    /// </summary>
    public class LockInfoAdapter : ILockInfo
    {
        private readonly LockInfoDto _lockInfo;
        private readonly IAppServiceLockManagerHelper _lockManagerHelper;
        private readonly LockType _lockType;

        public LockInfoAdapter(LockInfoDto lockInfo, IAppServiceLockManagerHelper lockManagerHelper)
        {
            // The DTO must not be null, since the constructor derives the lock type from it
            // straight away.
            _lockInfo = lockInfo;
            _lockManagerHelper = lockManagerHelper;
            // A null, empty or whitespace lock type string gives a null LockType rather than a
            // constructed one.
            _lockType = !string.IsNullOrWhiteSpace(_lockInfo.LockType) ? new LockType(_lockInfo.LockType) : null;
        }

        public Guid OidToLock
        {
            get { return _lockInfo.ObjectId; }
        }

        public Guid LockBy
        {
            get { return _lockInfo.LockedById; }
        }

        public Guid LockInstance
        {
            get { return _lockInfo.InstanceId; }
        }

        public string HostName
        {
            // Follows the helper at read time, whatever lock the DTO describes.
            get { return _lockManagerHelper.HostName; }
        }

        public LockType LockType
        {
            get { return _lockType; }
        }

        public DateTime? LockDateStart
        {
            get
            {
                return null;
            }
        }

        public bool ValidLock
        {
            get
            {
                return false;
            }
        }

        public DateTime? LastReadDate
        {
            get { return _lockInfo.LastReadDate; }
        }

        public bool RefreshNeeded
        {
            get { return _lockInfo.RefreshNeeded; }
        }

        /// <summary>
        /// If the lock is in the group, all other items under the group should
        /// be considered locked.
        /// </summary>
        public bool IsGroup
        {
            get { return _lockInfo.IsGroup; }
        }
    }
}
