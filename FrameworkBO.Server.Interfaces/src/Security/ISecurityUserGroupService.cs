using AppService.Core.Models.Security;
using Neo.Core;
using System;
using System.Collections.Generic;

namespace FrameworkBO.Server.Interfaces.Security
{
    /// <summary>
    /// Reads and replaces the users and user groups attached to an object's security.
    /// </summary>
    public interface ISecurityUserGroupService
    {
        /// <summary>
        /// Gets the security for a UID.
        /// </summary>
        SecurityPermissionsDto GetSecurityPermissions(ObjectContext oc, Guid objectUid);
        /// <summary>
        /// Gets the security and user groups for a UID.
        /// </summary>
        IEnumerable<SecurityUserGroupDto> GetSecurityUsersAndUserGroups(ObjectContext oc, Guid objectUid);
        /// <summary>
        /// Updates the security and user groups of an object.
        /// </summary>
		bool UpdateSecurityUsersAndUserGroups(
            ObjectContext oc, 
            Guid securityUid, 
            Guid? parentObjectUid, 
            string objectName, 
            Guid objectUid, 
            List<SecurityUserGroupDto> securityUserGroups, 
            out List<string> validationErrors);
    }
}
