using System;
using System.Collections.Generic;
using AppService.Core.Models.Security;
using cyviRix.Prm.BusinessObject;

namespace FrameworkBO.Server.Interfaces.Security
{
    /// <summary>
    /// SQL Server access to fetch BusinessObjects
    /// that's used by the security services to determine
    /// access control to BO's
    /// </summary>
	public interface ISecurityRepository
	{
        /// <summary>
        /// returns user access control dto
        /// </summary>
		IEnumerable<SecurityAccessControlDto> GetUserAccessControl(Guid userId);
        /// <summary>
        /// Gets the user groups of a user.
        /// </summary>
		IEnumerable<UserGroupDto> GetUserGroups(Guid userId);
        /// <summary>
        /// Gets the user type of a user.
        /// </summary>
		DralanoUserType GetUserType(Person person);
	}
}
