/*
 * Extension methods that turn failed command results, authorization checks and user-group checks
 * into ModelStateDictionary errors. Permission errors gather under the "Permission" key and
 * user-group errors under "UserGroup". Command validation errors go under their member name or the
 * model-wide empty key. None of the methods clears the dictionary, so repeated calls add up.
 */
using System.Linq;
using System.Web.Http.ModelBinding;
using AppService.Core.Security;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Utilities
{
    public static class ModelStateExtensions
    {
        /// <summary>
        /// Every permission message is filed under this one key, so a caller finds all of them in a
        /// single ModelState entry.
        /// </summary>
        private const string PermissionKey = "Permission";
        private const string UserGroupKey = "UserGroup";

        /// <summary>
        /// Adds each validation error of a failed command under its member name (or the model-wide key "").
        /// </summary>
        public static void Add(this ModelStateDictionary modelState, CommandResult commandResult)
        {
            var errors = commandResult.ValidationResult?.Errors;
            // A null ValidationResult or an empty error list still adds one model-wide entry
            // holding the result's error description. Because of this, the call adds at least one
            // error in every case.
            if (errors == null || errors.Count == 0)
            {
                modelState.AddModelError(string.Empty, commandResult.GetErrorDescription());
                return;
            }

            foreach (var error in errors)
            {
                // Only the first member name is used: an error naming members A and B is filed
                // under A alone. An error with null or no member names falls to the "" key.
                modelState.AddModelError(error.MemberNames?.FirstOrDefault() ?? string.Empty, error.ErrorMessage);
            }
        }

        /// <summary>
        /// Returns isAuthorized; a missing permission is added as an error.
        /// </summary>
        public static bool AddIfNotAuthorized(this ModelStateDictionary modelState, Permission permission, PermissionTypes permissionType, bool isAuthorized)
        {
            if (!isAuthorized)
            {
                modelState.AddModelError(PermissionKey, $"The user does not have the {permissionType} permission for {permission}.");
            }

            // The flag passes through unchanged, so a false result means exactly one error was
            // just added under "Permission".
            return isAuthorized;
        }

        public static void AddGenericPermissionError(this ModelStateDictionary modelState, string reason)
        {
            modelState.AddModelError(PermissionKey, $"Permission denied: {reason}.");
        }

        public static void AddGenericUserGroupError(this ModelStateDictionary modelState, string reason)
        {
            modelState.AddModelError(UserGroupKey, $"User group check failed: {reason}.");
        }

        public static void AddUserGroupError(this ModelStateDictionary modelState, params string[] allowedUserGroups)
        {
            // An empty params list still adds the error, with nothing between the colon and the
            // closing period.
            modelState.AddModelError(UserGroupKey, "The user is in none of the user groups: " + string.Join(", ", allowedUserGroups) + ".");
        }
    }
}
