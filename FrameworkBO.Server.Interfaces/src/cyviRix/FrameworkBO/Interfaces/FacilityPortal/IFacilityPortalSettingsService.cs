/*
 * Facility portal configuration: read the configuration DTO and post a changed one, both through a
 * CommandResult. It can also list users and user groups and render such a list as an XML string.
 */
using System.Collections.Generic;
using AppService.Core.Models.FacilityPortal;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FacilityPortal
{
    public interface IFacilityPortalSettingsService
    {
        /// <summary>
        /// Takes the same UserAndUserGroupDto sequence that GetUsersAndUserGroups returns, so the
        /// two can be chained to build the XML.
        /// </summary>
        string GenerateUsersAndUserGroupsXml(IEnumerable<FacilityPortalConfigurationsDto.UserAndUserGroupDto> usersAndUserGroups);
        CommandResult<FacilityPortalConfigurationsDto> GetFacilityPortalConfigurationDto(ObjectContext objectContext);
        /// <summary>The users and user groups the facility portal's messages can go to.</summary>
        IEnumerable<FacilityPortalConfigurationsDto.UserAndUserGroupDto> GetUsersAndUserGroups(ObjectContext objectContext);
        CommandResult<bool> PostFacilityPortalConfiguration(ObjectContext objectContext, FacilityPortalConfigurationsDto facilityPortalConfigurationDto);
    }
}
