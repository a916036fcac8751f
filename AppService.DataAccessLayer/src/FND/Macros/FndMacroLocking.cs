/*
 * Records a resolved lock on a visit for the current user, with the lock type chosen by the
 * caller. In these files the diagnosis step passes "MacroDX" and the goal step passes "MacroGoal".
 * Each call builds a new group lock record and returns whether the lock service stored it.
 */
using System;
using AppService.Core.Locking;
using AppService.Core.Repositories.FND.Macros;
using AppService.Core.Services.Users;

namespace AppService.DataAccessLayer.FND.Macros
{
    public class FndMacroLocking : IFndMacroLocking
    {
        private readonly ICurrentUserContext currentUserContext;
        private readonly ILockService lockService;

        public FndMacroLocking(ICurrentUserContext currentUserContext, ILockService lockService)
        {
            this.currentUserContext = currentUserContext;
            this.lockService = lockService;
        }
        /// <summary>
        /// Saves a Macro resolved lock
        /// </summary>
        /// <param name="visitId">Visit GUID</param>
        /// <param name="locktype">Lock Type e.g. 'MacroMed'</param>
        /// <returns>True if Lock was successfully stored</returns>
        public bool CreateResolvedLock(Guid visitId, string locktype)
        {
            // The UTC time of the call is stored as LastReadDate.
            var now = DateTime.UtcNow;

            // Each call gets a new InstanceId. The visit is the locked object and the current user
            // is the owner.
            var toSave = new LockInfoDto
            {
                InstanceId = Guid.NewGuid(),
                LockType = locktype,
                LockedById = currentUserContext.CurrentUser.UserId,
                ObjectId = visitId,
                IsGroup = true,
                LastReadDate = now
            };

            // The lock service's out value is discarded, so the caller sees only the boolean; the
            // callers shown ignore even that.
            string _unused;
            return lockService.CreateResolvedLock(toSave, out _unused);
        }
    }
}
