/*
 * Turns a lock record from the locking framework, which may be null, into the result objects the
 * service layer returns, and turns a lock result back into a request object. MapIsLocked and
 * MapLock copy the same lock fields and differ only in the flag they derive and in RefreshNeeded.
 * Map reverses MapLock's output. No state is shared between calls.
 */
using AppService.Core.Exceptions;
using AppService.Core.Locking;
using AppService.Core.Models.Users;
using AppService.Core.Services.Users;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;
using cyviRix.Framework.Util;

namespace AppService.DataAccessLayer.Locking
{
    /// <summary>
    /// Converts framework lock results into service-layer result records.
    /// </summary>
    public class LockMapper
    {
        /// <summary>
        /// Ownership needs both a valid lock and equal instance ids: a valid lock from instance A,
        /// checked by request A, gives exists and owned; checked by request B, it gives exists but
        /// not owned.
        /// </summary>
        public static IsLockedLockInfoDto MapIsLocked(LockInfoDto request, ILockInfo lockInfo)
        {
            // A null lockInfo means there is no lock, and the request's own ids are echoed back.
            if (lockInfo == null)
            {
                return new IsLockedLockInfoDto
                {
                    ObjectId = request.ObjectId,
                    LockExists = false,
                    LockOwned = false,
                    InstanceId = request.InstanceId
                };
            }
            // Ids come from the lock, not the request. A missing start date becomes its type's
            // default value, and a missing lock type is reported as the name of
            // LockType.Undefined.
            return new IsLockedLockInfoDto
            {
                ObjectId = lockInfo.OidToLock,
                InstanceId = lockInfo.LockInstance,
                LockDateStart = lockInfo.LockDateStart.GetValueOrDefault(),
                LockType = (lockInfo.LockType ?? LockType.Undefined).ToString(),
                HostName = lockInfo.HostName,
                LockExists = lockInfo.ValidLock,
                LockOwned = lockInfo.ValidLock && lockInfo.LockInstance == request.InstanceId,
                LockedById = lockInfo.LockBy,
            };
        }

        public static LockRequestResultDto MapLock(LockInfoDto request, ILockInfo lockInfo)
        {
            // Without a lock record the request is reported as not acquired, with no dates or
            // holder.
            if (lockInfo == null)
            {
                return new LockRequestResultDto
                {
                    ObjectId = request.ObjectId,
                    LockAcquired = false,
                    InstanceId = request.InstanceId
                };
            }
            // A valid lock held by another instance yields LockAcquired false, yet InstanceId and
            // LockedById describe that other holder.
            return new LockRequestResultDto
            {
                ObjectId = lockInfo.OidToLock,
                InstanceId = lockInfo.LockInstance,
                LockDateStart = lockInfo.LockDateStart.GetValueOrDefault(),
                LockType = (lockInfo.LockType ?? LockType.Undefined).ToString(),
                HostName = lockInfo.HostName,
                LockedById = lockInfo.LockBy,
                LockAcquired = lockInfo.ValidLock && lockInfo.LockInstance == request.InstanceId,
                RefreshNeeded = lockInfo.RefreshNeeded,
            };
        }

        /// <summary>
        /// Only the identifying fields are copied back; dates, host and flags are dropped.
        /// </summary>
        public static LockInfoDto Map(LockRequestResultDto result)
        {
            return new LockInfoDto
            {
                InstanceId = result.InstanceId,
                LockType = result.LockType,
                LockedById = result.LockedById,
                ObjectId = result.ObjectId,
            };
        }

        public LockMapper()
        {
        }
    }
}
