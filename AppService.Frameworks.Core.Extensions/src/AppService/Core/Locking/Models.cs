/*
 * Carries lock requests and their results between callers and ILockService. A LockInfoDto goes in,
 * and a LockRequestResultDto, GroupLockRequestResultDto or IsLockedLockInfoDto comes back. The
 * group result gathers LockRequestResultDto entries in LockList. Its HasError method works its
 * answer out from ErrorMsg alone: a null or empty message counts as no error.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Locking
{
    public partial class GroupLockRequestResultDto
    {
        public string ErrorMsg { get; set; }
        public Guid GroupInstanceId { get; set; }
        public string GroupLockType { get; set; }
        public bool GroupLockedAcquired { get; set; }
        /// <summary>
        /// Each entry has its own ErrorMsg and HasError, so a group can report no error while one
        /// of its entries does.
        /// </summary>
        public List<LockRequestResultDto> LockList { get; set; }
        public Guid ObjectId { get; set; }
        public bool RefreshNeeded { get; set; }
    }

    public partial class IsLockedLockInfoDto
    {
        public string ErrorMsg { get; set; }
        /// <summary>
        /// A stored flag, unlike the group result's HasError method, which derives its answer from
        /// ErrorMsg; nothing here keeps this flag and ErrorMsg in step.
        /// </summary>
        public bool HasError { get; set; }
        public string HostName { get; set; }
        public Guid InstanceId { get; set; }
        public DateTime LockDateStart { get; set; }
        public bool LockExists { get; set; }
        public bool LockOwned { get; set; }
        public string LockType { get; set; }
        public Guid LockedById { get; set; }
        public Guid ObjectId { get; set; }
        public bool UnownedLockExists { get; set; }
    }

    public partial class LockInfoDto
    {
        public Guid InstanceId { get; set; }
        public bool IsGroup { get; set; }
        public DateTime? LastReadDate { get; set; }
        public string LockType { get; set; }
        public Guid LockedById { get; set; }
        public Guid ObjectId { get; set; }
        public bool RefreshNeeded { get; set; }
    }

    public partial class LockRequestResultDto
    {
        public string ErrorMsg { get; set; }
        /// <summary>
        /// Like IsLockedLockInfoDto.HasError, this is set independently of ErrorMsg.
        /// </summary>
        public bool HasError { get; set; }
        public string HostName { get; set; }
        public Guid InstanceId { get; set; }
        public bool LockAcquired { get; set; }
        public DateTime LockDateStart { get; set; }
        public string LockType { get; set; }
        public Guid LockedById { get; set; }
        public string LockedByName { get; set; }
        public Guid ObjectId { get; set; }
        public bool RefreshNeeded { get; set; }
    }
}
