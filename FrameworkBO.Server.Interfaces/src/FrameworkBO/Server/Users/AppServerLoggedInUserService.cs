using System;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace FrameworkBO.Server.Users
{
    /// <summary>
    /// The user the app server's current thread works for (ServerRuntimeContext.CurrentUser); null where none.
    /// </summary>
    public class AppServerLoggedInUserService : ILoggedInUserService
    {
        public CurrentUserDto CurrentUser
        {
            get
            {
                Guid user = ServerRuntimeContext.CurrentUser;
                return user == Guid.Empty ? null : new CurrentUserDto { UserUid = user };
            }
        }
    }
}
