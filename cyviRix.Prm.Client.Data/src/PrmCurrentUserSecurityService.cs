/*
 * Answers permission checks for the signed-in user through the SecurityAccessControl on
 * PrmApplication.ApplicationContext. Permission overloads first turn the enum value into its
 * description string, while Guid overloads look up by security identifier directly. Most methods
 * fetch a SecurityMask and read a single flag (Allow, Delete, Modify, New or Select), and treat a
 * missing mask as denied. IsAllowed(Permission) and IsAllowedOnBehalfOf instead leave the whole
 * decision to IsSecurityAllowed.
 */
using System;

using AppService.Core.Security;
using AppService.Frameworks.Core.Extensions;

using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;


namespace cyviRix.Prm.Client.Data;

public class PrmCurrentUserSecurityService : ICurrentUserSecurityService
{
    public bool IsAllowed(Permission permission)
    {
        // The lookup key is whatever GetDescription returns for this enum value.
        var permissionDescription = permission.GetDescription();
        bool isAllowed = PrmApplication.ApplicationContext.SecurityAccessControl.IsSecurityAllowed(permissionDescription);

        return isAllowed;
    }

    public bool IsAllowed(Guid securityUid)
    {
        SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityUid);
        // A null mask is reported as not allowed instead of being dereferenced.
        bool isAllowed = mask != null && mask.Allow;

        return isAllowed;
    }

    public bool IsAllowedOnBehalfOf(Permission permission, Guid parentUserId)
    {
        var permissionDescription = permission.GetDescription();
        // parentUserId is passed along with the description, and IsSecurityAllowed makes the
        // decision on its own.
        bool isAllowed = PrmApplication.ApplicationContext.SecurityAccessControl.
            IsSecurityAllowed(permissionDescription, parentUserId);

        return isAllowed;
    }

    public bool IsDeleteAllowed(Permission permission)
    {
        var permissionDescription = permission.GetDescription();
        // Example: if GetPermission returns a mask with Delete true and Modify false, this returns
        // true while IsModifyAllowed for the same permission returns false.
        SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(permissionDescription);
        bool isAllowed = mask != null && mask.Delete;

        return isAllowed;
    }

    public bool IsDeleteAllowed(Guid securityUid)
    {
        SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityUid);
        bool isAllowed = mask != null && mask.Delete;

        return isAllowed;
    }

    public bool IsModifyAllowed(Permission permission)
    {
        var permissionDescription = permission.GetDescription();
        SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(permissionDescription);
        bool isAllowed = mask != null && mask.Modify;

        return isAllowed;
    }

    public bool IsModifyAllowed(Guid securityUid)
    {
        SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityUid);
        bool isAllowed = mask != null && mask.Modify;

        return isAllowed;
    }

    public bool IsNewAllowed(Permission permission)
    {
        var permissionDescription = permission.GetDescription();
        SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(permissionDescription);
        bool isAllowed = mask != null && mask.New;

        return isAllowed;
    }

    public bool IsNewAllowed(Guid securityUid)
    {
        SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityUid);
        bool isAllowed = mask != null && mask.New;

        return isAllowed;
    }

    public bool IsSelectAllowed(Permission permission)
    {
        var permissionDescription = permission.GetDescription();
        SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(permissionDescription);
        bool isAllowed = mask != null && mask.Select;

        return isAllowed;
    }

    public bool IsSelectAllowed(Guid securityUid)
    {
        SecurityMask mask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(securityUid);
        bool isAllowed = mask != null && mask.Select;

        return isAllowed;
    }
}
