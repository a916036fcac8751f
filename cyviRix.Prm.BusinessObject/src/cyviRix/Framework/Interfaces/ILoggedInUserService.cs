/*
 * Exposes one read-only CurrentUserDto, through its only member, CurrentUser.
 */
using cyviRix.Framework.Context;

namespace cyviRix.Framework.Interfaces
{
    public interface ILoggedInUserService
    {
        CurrentUserDto CurrentUser { get; }
    }
}
