using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Services
{
    /// <summary>
    /// The user signed on to the client (ClientRuntimeContext); null where there is none.
    /// </summary>
    public class ClientRuntimeContextLoggedInUserService : ILoggedInUserService
    {
        public CurrentUserDto CurrentUser
        {
            get
            {
                IPRMUserContext user = ClientRuntimeContext.CurrentRuntimeContext?.User;
                return user == null ? null : new CurrentUserDto { UserUid = user.UserGuid, Login = user.Login };
            }
        }
    }
}
