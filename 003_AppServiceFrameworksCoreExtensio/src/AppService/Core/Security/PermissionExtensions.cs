using AppService.Frameworks.Core.Extensions;

namespace AppService.Core.Security
{
    public static class PermissionExtensions
    {
        /// <summary>
        /// The permission's name as the security tables hold it (its [Description]).
        /// </summary>
        public static string GetDescription(this Permission permission)
        {
            return EnumExtensions.GetDescription(permission);
        }

        /// <summary>
        /// The message for a user who lacks the permission.
        /// </summary>
        public static string NotAuthorized(this Permission permission)
        {
            return string.Format("You are not authorized: {0} permission is required.", permission.GetDescription());
        }
    }
}
