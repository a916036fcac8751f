/*
 * Shared base for message controllers that adds one helper: creating a message lock on read for
 * clients that do not manage locks themselves. Derived controllers pass in the user context and
 * lock service, call GetLockIfClientExpectsLock after loading a message, and store the result in
 * its LockInfo.
 */
using System;
using System.Web.Http;
using AppService.Core.Locking;
using AppService.Core.Services.Users;
using AppService.WebApi.CustomAttributes;
using cyviRix.Framework.Interfaces;

namespace AppService.WebApi.Controllers.Messages
{
    public abstract class MessageControllerBase : PrmControllerBase
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly ILockService _lockService;

        protected MessageControllerBase(ICurrentUserContext currentUserContext, ILockService lockService)
        {
            _currentUserContext = currentUserContext;
            _lockService = lockService;
        }

        [Obsolete]
        protected LockRequestResultDto GetLockIfClientExpectsLock(Guid messageId)
        {
            // Clients that report the LockManagement feature get null, so their LockInfo stays
            // empty and no lock is created.
            if (!ClientExpectsLock)
            {
                return null;
            }
            
            _logger.Warn("Old Client expects Lock to be created for message with GET");
            // Guid.Parse throws if the user's DeviceId is not a GUID string, which makes the whole
            // read fail.
            return _lockService.Lock(new LockInfoDto()
            {
                ObjectId = messageId,
                LockedById = _currentUserContext.CurrentUser.UserId,
                InstanceId = Guid.Parse(_currentUserContext.CurrentUser.DeviceId),
                LockType = LockType.Message.ToString()
            });
        }

        protected bool ClientExpectsLock => !_currentUserContext.CurrentUser.IsFeatureSupported("LockManagement");
    }
}
