using System;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FacilityPortal
{
    public interface IFacilityPortalServiceSiteService
    {
        /// <summary>Removes the facility portal user group of the service site; refused (with the reason) while the group is in use.</summary>
        CommandResult DeleteServiceSiteUserGroup(ObjectContext objectContext, Guid serviceSiteUid);
    }
}
