/*
 * Holds homepage menu favorites and tab configuration data. HPConfigurationDto groups a list of
 * HPTabConfigurationDto under one name and one group id.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Models
{
    public partial class AngularHomepageFavoriteMenuItemDto
    {
        public Guid Id { get; set; }
        public Guid ParentId { get; set; }
    }

    public partial class HPConfigurationDto
    {
        public Guid GroupUIConfigurationUid { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Null until set, because nothing in this class creates the list.
        /// </summary>
        public List<HPTabConfigurationDto> TabConfigurationList { get; set; }
    }

    public partial class HPTabConfigurationDto
    {
        public HPTabConfigurationDto()
        {
        }

        public HPTabConfigurationDto(Guid sectionUid, string tabName, Guid tabId, Guid groupId, string groupName)
        {
            GroupName = groupName;
        }

        public string GroupName { get; set; }
        public Guid GroupUIConfigurationId { get; set; }
    }
}
