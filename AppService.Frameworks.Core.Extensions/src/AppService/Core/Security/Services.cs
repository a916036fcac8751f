/*
 * Declares the permission checks for the current user. Each check has one overload taking a
 * Permission value and one taking a security Guid, apart from the on-behalf-of check.
 */
using System;

namespace AppService.Core.Security
{
    public interface ICurrentUserSecurityService
    {
        bool IsAllowed(Permission permission);
        bool IsAllowed(Guid securityUid);
        /// <summary>
        /// Has no Guid overload and also takes the parent user's id.
        /// </summary>
        bool IsAllowedOnBehalfOf(Permission permission, Guid parentUserId);
        bool IsDeleteAllowed(Permission permission);
        bool IsDeleteAllowed(Guid securityUid);
        bool IsModifyAllowed(Permission permission);
        bool IsModifyAllowed(Guid securityUid);
        bool IsNewAllowed(Permission permission);
        bool IsNewAllowed(Guid securityUid);
        bool IsSelectAllowed(Permission permission);
        bool IsSelectAllowed(Guid securityUid);
    }
}
