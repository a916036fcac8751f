using System;
using System.Collections.Generic;
using System.Security.Principal;
using AppService.Core.Models.Security;
using AppService.Core.Security;
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.Security
{
    /// <summary>
    /// This service is used to determine security access to BO's.
    /// </summary>
    public interface ISecurityService
    {
        /// <summary>Clears the user's cached access control dtos.</summary>
        void ClearCachedAccessControlDto(Guid userId);

        /// <summary>
        /// Gets the Global Security Identifier for a user
        /// </summary>
        AdUserStatus GetSecurityIdentifier(string domain, string userName, string password, out SecurityIdentifier sid);

        /// <summary>Determines whether if a user is allowed the permission.</summary>
        bool IsAllowed(Guid userId, Permission permission, Guid? parentUserId = null, Guid? objectUid = null);
        /// <summary>
        /// Returns true if the user can perform, even if its a impersonate another account
        /// </summary>
		bool IsAllowedOnBehalfOf(Guid currentUserId, Permission permission, Guid parentUserId);
        /// <summary>Returns true if user is allowed to create a new object.</summary>
		bool IsNewAllowed(Guid userId, Permission permission);
        /// <summary>Returns true if user is allowed to delete an object.</summary>
		bool IsDeleteAllowed(Guid userId, Permission permission);
        /// <summary>Returns true if the user is allowed to modify an object.</summary>
		bool IsModifyAllowed(Guid userId, Permission permission);
        /// <summary>Returns true if the user is allowed to select an object.</summary>
		bool IsSelectAllowed(Guid userId, Permission permission);
        /// <summary>Returns true if the user is in the userGroupId.</summary>
		bool IsInUserGroup(Guid userId, Guid userGroupId);

        /// <summary>Caches the user's access control.</summary>
		IEnumerable<SecurityAccessControlDto> LoadAndCacheAccessControl(Guid userId);
        /// <summary>Gets the security permission.</summary>
		SecurityPermissionsDto GetSecurityPermission(Guid userId, string permissionName);
        /// <summary>Gets the security permission.</summary>
		SecurityPermissionsDto GetSecurityPermission(Guid userId, Permission permission);
        /// <summary>Gets the security permission.</summary>
		SecurityPermissionsDto GetSecurityPermission(Guid userId, Guid objectId);
    }
}
