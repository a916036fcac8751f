/*
 * Declares an app-service lock manager helper that adds no members to ILockManagerHelper.
 */
namespace AppService.Core.Locking
{
    public interface IAppServiceLockManagerHelper : AppService.Core.Services.Users.ILockManagerHelper
    {
    }
}
