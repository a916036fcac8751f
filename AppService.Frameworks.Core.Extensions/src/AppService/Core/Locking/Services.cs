/*
 * Declares the locking contracts. ILockService takes, checks and releases single and group locks
 * using the DTOs in Locking/Models. ILockSecurityService decides whether a user is allowed access
 * to a lock and passes the reason out through errorMsg.
 */
using System;
using System.Collections.Generic;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;

namespace AppService.Core.Locking
{
    public interface ILockSecurityService
    {
        bool IsUserAllowedAccess(LockInfoDto lockInfo, out string errorMsg);
        /// <summary>
        /// Same check, with the lock's parent list type added as input.
        /// </summary>
        bool IsUserAllowedAccess(LockInfoDto lockInfo, cyviRix.Prm.BusinessObject.ListLockParentType lockParentType, out string errorMsg);
        void Reset();
    }

    public interface ILockService
    {
        LockRequestResultDto Lock(LockInfoDto lockInfo);
        GroupLockRequestResultDto LockGroup(LockInfoDto request);
        List<GroupLockRequestResultDto> LockGroup(List<LockInfoDto> lockInfoList);
        bool Unlock(LockInfoDto lockInfo, out string errorMsg);
        bool CreateResolvedLock(LockInfoDto lockInfo, out string errorMsg);
        IsLockedLockInfoDto IsLocked(LockInfoDto lockInfo);
        bool DeleteLockGroup(LockInfoDto lockInfo, out string errorMsg);
        CommandResult VerifyMessageIsLocked(Guid messageId, Guid? lockInstance, LockType lockType = null);
    }
}
