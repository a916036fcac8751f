using System;
using System.Linq;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.FacilityPortal
{
    /// <summary>
    /// The facility portal user groups of a service site or a patient program are linked to it by rows
    /// without a foreign key, so deleting the site or program deletes its links and groups in the same
    /// context; a group that still has members is in use and the delete is refused.
    /// </summary>
    public class FacilityPortalUserGroupService : IFacilityPortalServiceSiteService, IFacilityPortalPatientProgramService
    {
        public CommandResult DeleteServiceSiteUserGroup(ObjectContext objectContext, Guid serviceSiteUid)
        {
            var links = new RelServiceSiteUserGroupFactory(objectContext).Find("ServiceSiteUid = {0}", serviceSiteUid).Cast<RelServiceSiteUserGroup>().ToList();
            return DeleteGroups(objectContext, links.Select(l => l.UserGroup), () => links.ForEach(l => l.Delete()));
        }

        public CommandResult DeletePatientProgramUserGroup(ObjectContext objectContext, Guid patientProgramUid)
        {
            var links = new RelPatientProgramUserGroupFactory(objectContext).Find("PatientProgramUid = {0}", patientProgramUid).Cast<RelPatientProgramUserGroup>().ToList();
            return DeleteGroups(objectContext, links.Select(l => l.UserGroup), () => links.ForEach(l => l.Delete()));
        }

        private static CommandResult DeleteGroups(ObjectContext objectContext, System.Collections.Generic.IEnumerable<ListUserGroup> groups, Action deleteLinks)
        {
            var userGroups = groups.Where(g => g != null).ToList();
            ListUserGroup inUse = userGroups.FirstOrDefault(g => new UserGroupMemberFactory(objectContext).Find("UserGroupUid = {0}", g.UserGroupUid).Count > 0);
            if (inUse != null)
                return CommandResult.Failure("Its facility portal user group " + inUse.Name + " still has members.");
            deleteLinks();
            userGroups.ForEach(g => g.Delete());
            return CommandResult.Success();
        }
    }
}
