/*
 * Gives lock services one shared way to check that a message may be saved: first the token type
 * check, then, when required, ownership of a lock. Subclasses supply the actual lock operations,
 * including the IsLocked query used here. Every failure comes back as a CommandResult carrying a
 * message, not as an exception. Whether the lock step runs depends on the supplied lock instance
 * and on a feature of the current user.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Locking;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Locking
{
    public abstract class LockServiceBase : ILockService
    {
        /// <summary>
        /// This class cannot be stateful because then the shared cache will fill up with unnecessary instances.
        /// Only inject dependencies into actions that evaluate state per HttpRequestMessage.
        /// </summary>
        protected LockServiceBase(ICurrentUserContext currentUserContext, ILockSecurityService lockSecurityService)
        {
            CurrentUserContext = currentUserContext;
            LockSecurityService = lockSecurityService;
        }

        public abstract LockRequestResultDto Lock(LockInfoDto lockInfo);

        public abstract GroupLockRequestResultDto LockGroup(LockInfoDto request);

        public abstract List<GroupLockRequestResultDto> LockGroup(List<LockInfoDto> lockInfoList);

        public abstract bool Unlock(LockInfoDto lockInfo, out string errorMsg);

        public abstract bool CreateResolvedLock(LockInfoDto lockInfo, out string errorMsg);

        public abstract IsLockedLockInfoDto IsLocked(LockInfoDto lockInfo);

        public abstract bool DeleteLockGroup(LockInfoDto lockInfo, out string errorMsg);

        /// <summary>
        /// These two fields are set once in the constructor and are used by subclasses and by the
        /// verification below.
        /// </summary>
        protected readonly ICurrentUserContext CurrentUserContext;

        protected readonly ILockSecurityService LockSecurityService;

        public CommandResult VerifyMessageIsLocked(Message message,
                                                   Guid? lockInstance,
                                                   LockType lockType = null)
        {
            // Forwards the message's MessageUid, so both overloads follow one path.
            return VerifyMessageIsLocked(message.MessageUid, lockInstance, lockType);
        }

        public CommandResult VerifyMessageIsLocked(Guid messageId, 
                                                   Guid? lockInstance, 
                                                   LockType lockType = null)
        {
            // A null lockType means a message lock.
            return VerifyObjectIsLocked(messageId, lockInstance, lockType ?? LockType.Message);
        }

        protected virtual CommandResult VerifyObjectIsLocked(Guid objectId, 
                                                             Guid? lockInstance,
                                                             LockType lockType)
        {
            // IsGroup is not set here, so the security check treats this as a single-lock lookup
            // unless the DTO sets it itself.
            var lockInfo = new LockInfoDto
            {
                LockType = lockType.ToString(),
                ObjectId = objectId
            };

            // The token type check runs before any lock check, so a refused user fails even when
            // no lock would be verified.
            if (!LockSecurityService.IsUserAllowedAccess(lockInfo, out string errorMsg))
            {
                return CommandResult.Failure(errorMsg);
            }

            if (ShouldVerifyLock(lockInstance))
            {
                // This is reached only when no instance was sent but the user has
                // LockManagement_CheckLocks. In that case the save is refused instead of skipping
                // verification.
                if (!lockInstance.HasValue)
                {
                    return CommandResult.Failure("Lock Instance must be provided when saving message. Message must be locked to save.");
                }

                // The instance id lets IsLocked tell the caller's own lock apart from one held by
                // someone else.
                lockInfo.InstanceId = lockInstance.Value;

                IsLockedLockInfoDto isLockedResult = IsLocked(lockInfo);

                // The checks run in order: a query error first, then a missing lock, then a lock
                // owned by another user.
                if (isLockedResult.HasError)
                {
                    return CommandResult.Failure(isLockedResult.ErrorMsg);
                }

                if (!isLockedResult.LockExists)
                {
                    return CommandResult.Failure("Message is not locked. Message must be locked to save.");
                }

                if (isLockedResult.UnownedLockExists)
                {
                    return CommandResult.Failure("Message is locked by another user. Message must be locked to save.");
                }
            }

            return CommandResult.Success();
        }

        protected bool ShouldVerifyLock(Guid? lockInstance)
        {
            // Lock is getting sent to the client and then going back to us and we insert the lock Instance
            //    We want this to pass no matter what
            // So only execute the lock if we have been sent the lockInstance or we are checking locks
            if (lockInstance == null)
            {
                // A null current user, or a missing feature, returns false. The save then passes
                // with only the token type check.
                return CurrentUserContext.CurrentUser?.IsFeatureSupported("LockManagement_CheckLocks") == true;
            }

            return true;
        }
    }
}
