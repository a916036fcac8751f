/*
 * Supplies the user identity that the lock manager records. UserName and HostName are read from
 * the injected context's current user on every access, and VerifyAuthenticated throws when that
 * user is null. Both properties dereference the user, so reading them while no user is set throws.
 */
using System;
using System.Web;
using AppService.Core.Exceptions;
using AppService.Core.Locking;
using AppService.Core.Models.Users;
using AppService.Core.Services.Users;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Locking;
using cyviRix.Framework.Util;

namespace AppService.DataAccessLayer.Locking
{
    public class AppServiceLockManagerHelper : IAppServiceLockManagerHelper, ILockManagerHelper
    {
        private readonly ICurrentUserContext _currentUserContext;

        /// <summary>
        /// The user is not cached, so if the context switches users, the next read reflects the
        /// change.
        /// </summary>
        private CurrentUser CurrentUser
        {
            get { return _currentUserContext.CurrentUser; }
        }

        public AppServiceLockManagerHelper(ICurrentUserContext currentUserContext)
        {
            Throw.IfNull(currentUserContext, nameof(currentUserContext));

            _currentUserContext = currentUserContext;
        }

        public void VerifyAuthenticated()
        {
            if (CurrentUser == null)
                throw new Exception("User is not authenticated");
        }

        /// NOTE, SEE ILockManagerHelper.HostName DOCUMENTATION
        public string HostName =>
            string.Format("NOW-{0}/{1}", CurrentUser.DeviceId, CurrentUser.DeviceInformation).Truncate(256);

        public string UserName =>
            CurrentUser.Username;
    }
}
