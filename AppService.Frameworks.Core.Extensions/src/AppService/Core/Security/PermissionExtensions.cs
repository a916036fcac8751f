using AppService.Frameworks.Core.Extensions;

namespace AppService.Core.Security
{
    public static class PermissionExtensions
    {
        /// <summary>
        /// The permission's name as the security tables hold it: the id of its security in lower case (SecurityRepository
        /// matches it to the lower-cased object names of the user's access control).
        /// </summary>
        public static string GetDescription(this Permission permission)
        {
            return EnumExtensions.GetDescription(permission).ToLowerInvariant();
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
