/*
 * Reads and writes the facility portal's user and user group list, which lives as XML in a single
 * list product parameter. GetParameter is the lookup that both reading and writing share.
 * GetFacilityPortalConfigurationDto wraps the parsed list from GetUsersAndUserGroups in a success
 * result. PostFacilityPortalConfiguration serialises the posted list with
 * GenerateUsersAndUserGroupsXml and assigns it to the parameter.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using AppService.Core.Models.FacilityPortal;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.FacilityPortal;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.FacilityPortal
{
    /// <summary>
    /// The facility portal's settings: the users and user groups its messages go to, kept as XML
    /// (UsersAndUserGroups/UserAndUserGroup with Uid and Name) in the product parameter
    /// ProductParameter_FacilityPortal_UserAndUserGroup. Nothing here saves: the caller's context does.
    /// </summary>
    public class FacilityPortalSettingsService : IFacilityPortalSettingsService
    {
        public string GenerateUsersAndUserGroupsXml(IEnumerable<FacilityPortalConfigurationsDto.UserAndUserGroupDto> usersAndUserGroups)
        {
            // A null list still gives an empty root element, and a null Name is written as an
            // empty attribute. DisableFormatting keeps the whole XML on one line, for example
            // UsersAndUserGroups holding one UserAndUserGroup element with Uid and Name
            // attributes.
            return new XElement("UsersAndUserGroups", (usersAndUserGroups ?? Enumerable.Empty<FacilityPortalConfigurationsDto.UserAndUserGroupDto>())
                .Select(x => new XElement("UserAndUserGroup", new XAttribute("Uid", x.Uid), new XAttribute("Name", x.Name ?? string.Empty)))).ToString(SaveOptions.DisableFormatting);
        }

        public CommandResult<FacilityPortalConfigurationsDto> GetFacilityPortalConfigurationDto(ObjectContext objectContext)
        {
            return CommandResult.Success(new FacilityPortalConfigurationsDto { UsersAndUserGroups = GetUsersAndUserGroups(objectContext).ToList() });
        }

        public IEnumerable<FacilityPortalConfigurationsDto.UserAndUserGroupDto> GetUsersAndUserGroups(ObjectContext objectContext)
        {
            // A missing parameter and blank XML both end in an empty list rather than a failure.
            string xml = GetParameter(objectContext)?.XMLValue;
            if (string.IsNullOrWhiteSpace(xml))
                return Enumerable.Empty<FacilityPortalConfigurationsDto.UserAndUserGroupDto>();
            // ToList parses here, so malformed XML or a missing Uid attribute throws at this call,
            // not on later enumeration; a missing Name becomes null.
            return XElement.Parse(xml).Elements("UserAndUserGroup").Select(x => new FacilityPortalConfigurationsDto.UserAndUserGroupDto
            {
                Uid = (System.Guid)x.Attribute("Uid"),
                Name = (string)x.Attribute("Name")
            }).ToList();
        }

        public CommandResult<bool> PostFacilityPortalConfiguration(ObjectContext objectContext, FacilityPortalConfigurationsDto facilityPortalConfigurationDto)
        {
            ListProductParameter parameter = GetParameter(objectContext);
            // The parameter row is never created here, so a configuration without it can't be
            // posted.
            if (parameter == null)
                return CommandResult.Failure<bool>("The facility portal's user and user group setting is missing from the product parameters.");
            // A null DTO or null list writes an empty root, clearing every stored entry.
            parameter.XMLValue = GenerateUsersAndUserGroupsXml(facilityPortalConfigurationDto?.UsersAndUserGroups);
            return CommandResult.Success(true);
        }

        private static ListProductParameter GetParameter(ObjectContext objectContext)
        {
            return new ListProductParameterFactory(objectContext).FindObject(SystemGuid.ProductParameter_FacilityPortal_UserAndUserGroup);
        }
    }
}
