/*
 * Reads and writes homepage configurations. Each is a group row of the homepage data type plus
 * ordered link rows that name its tabs, and a per-user link picks a user's homepage. Save checks
 * the name with IsFree and checks every tab's data type before changing anything. It then syncs
 * the link rows to the given list and saves once. Map reads the tab links back in display order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Configuration;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Configuration
{
    /// <summary>
    /// Homepage configurations: a group of homepage UI configurations (ListGroupUIConfiguration of the homepage data type)
    /// whose tabs are its RelUIConfigurationGroupUIConfiguration rows in display order. A user's homepage is the group the
    /// user's RelUserPRMGroupUIConfiguration row names, which HomepageRepository reads first.
    /// </summary>
    public class HomepageUIConfigurationService : IHomepageUIConfigurationService
    {
        public CommandResult<HomepageUIConfigurationDto> Get(ObjectContext objectContext, Guid groupUiConfigId)
        {
            // The group's data type is not checked here, unlike in UpdateUserConfig.
            var group = new ListGroupUIConfigurationFactory(objectContext).FindObject(groupUiConfigId);
            return group == null
                ? CommandResult.Failure<HomepageUIConfigurationDto>($"No homepage configuration {groupUiConfigId}")
                : CommandResult.Success(Map(objectContext, group));
        }

        /// <summary>True when no other active homepage configuration has the name.</summary>
        public CommandResult<bool> IsValidName(ObjectContext objectContext, string configName)
        {
            // Guid.Empty excludes no group, so any active homepage configuration with that name
            // makes it taken; a blank name is never free.
            return CommandResult.Success(IsFree(objectContext, configName, Guid.Empty));
        }

        /// <summary>Creates or updates the homepage configuration and makes its tabs the given ones, in their order.</summary>
        public CommandResult<HomepageUIConfigurationDto> Save(ObjectContext objectContext, HomepageUIConfigurationDto hpUiConfig, Guid currentHcpUid)
        {
            if (hpUiConfig == null || string.IsNullOrWhiteSpace(hpUiConfig.Name))
            {
                return CommandResult.Failure<HomepageUIConfigurationDto>("A homepage configuration needs a name.");
            }

            var groups = new ListGroupUIConfigurationFactory(objectContext);
            var group = hpUiConfig.Id.HasValue ? groups.FindObject(hpUiConfig.Id.Value) : null;
            // The group's own Uid is excluded, so saving it under its current name passes. An Id
            // that finds no group is checked against all groups.
            if (!IsFree(objectContext, hpUiConfig.Name, group?.GroupUIConfigurationUid ?? Guid.Empty))
            {
                return CommandResult.Failure<HomepageUIConfigurationDto>($"A homepage configuration named '{hpUiConfig.Name.Trim()}' exists already.");
            }

            // Duplicates are dropped, keeping their first positions. A null list becomes empty,
            // which removes every tab.
            var tabIds = (hpUiConfig.UIConfigurationIds ?? new List<Guid>()).Distinct().ToList();
            var configs = new ListUIConfigurationFactory(objectContext);
            // An id with no row reads as null, which differs from the homepage type, so unknown
            // ids are refused as well.
            var notTabs = tabIds.Where(id => configs.FindObject(id)?.UIConfigurationDataTypeUid != SystemGuid.UIConfigurationDataTypeHomepage).ToList();
            if (notTabs.Count > 0)
            {
                return CommandResult.Failure<HomepageUIConfigurationDto>($"Not homepage UI configurations: {string.Join(", ", notTabs)}");
            }

            if (group == null)
            {
                group = groups.CreateObject(hpUiConfig.Id ?? Guid.NewGuid());
                // Only a new group gets the homepage data type; an existing group's type is left
                // as it is.
                group.UIConfigurationDataTypeUid = SystemGuid.UIConfigurationDataTypeHomepage;
            }

            // The name is stored trimmed, matching the trimmed comparison in IsFree.
            group.Name = hpUiConfig.Name.Trim();
            group.Notes = hpUiConfig.Notes;
            group.Inactive = hpUiConfig.Inactive;
            // No restriction is stored as Guid.Empty, and Map turns it back into null.
            group.RestrictedToPersonUid = hpUiConfig.RestrictedToPersonId ?? Guid.Empty;
            group.LastModifiedByUid = currentHcpUid;

            var rels = new RelUIConfigurationGroupUIConfigurationFactory(objectContext);
            // The links are loaded once, before any change. Links whose tab is no longer listed
            // are deleted, and the rest are reused below.
            var current = rels.Find("GroupUIConfigurationUid = {0}", group.GroupUIConfigurationUid).ToList();
            foreach (var rel in current.Where(r => !tabIds.Contains(r.UIConfigurationUid)))
            {
                rel.Delete();
            }

            // Each tab's display order is its index: tabs [B, A] give B order 0 and A order 1,
            // whether the link already existed or was just created.
            for (int i = 0; i < tabIds.Count; i++)
            {
                var rel = current.FirstOrDefault(r => r.UIConfigurationUid == tabIds[i]);
                if (rel == null)
                {
                    rel = rels.CreateObject(Guid.NewGuid());
                    rel.GroupUIConfigurationUid = group.GroupUIConfigurationUid;
                    rel.UIConfigurationUid = tabIds[i];
                }

                rel.DisplayOrder = i;
                rel.LastModifiedByUid = currentHcpUid;
            }

            objectContext.SaveChanges();
            return CommandResult.Success(Map(objectContext, group));
        }

        /// <summary>Makes the homepage configuration the user's own.</summary>
        public CommandResult<Guid> UpdateUserConfig(ObjectContext objectContext, Guid groupUiConfigId, Guid userId)
        {
            var group = new ListGroupUIConfigurationFactory(objectContext).FindObject(groupUiConfigId);
            if (group == null || group.UIConfigurationDataTypeUid != SystemGuid.UIConfigurationDataTypeHomepage)
            {
                return CommandResult.Failure<Guid>($"No homepage configuration {groupUiConfigId}");
            }

            var rels = new RelUserPRMGroupUIConfigurationFactory(objectContext);
            // Only the user's link to a homepage group is replaced; links to groups of other data
            // types are left alone.
            var rel = rels.Find("UserUid = {0}", userId)
                .FirstOrDefault(r => r.GroupUIConfiguration?.UIConfigurationDataTypeUid == SystemGuid.UIConfigurationDataTypeHomepage);
            if (rel == null)
            {
                rel = rels.CreateObject(Guid.NewGuid());
                rel.UserUid = userId;
            }

            rel.GroupUIConfigurationUid = groupUiConfigId;
            // The user is recorded as the last modifier of their own link.
            rel.LastModifiedByUid = userId;
            objectContext.SaveChanges();
            return CommandResult.Success(groupUiConfigId);
        }

        /// <summary>
        /// Names are compared trimmed and case-insensitively, among active homepage groups only. So
        /// "Main " and "main" clash, while an inactive "Main" does not.
        /// </summary>
        private static bool IsFree(ObjectContext objectContext, string name, Guid groupUid)
        {
            return !string.IsNullOrWhiteSpace(name) && !new ListGroupUIConfigurationFactory(objectContext)
                .Find("UIConfigurationDataTypeUid = {0} AND Inactive = {1}", SystemGuid.UIConfigurationDataTypeHomepage, false)
                .Any(g => g.GroupUIConfigurationUid != groupUid && string.Equals(g.Name?.Trim(), name.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The tab ids come from a fresh query of the link rows, ordered by DisplayOrder.
        /// </summary>
        private static HomepageUIConfigurationDto Map(ObjectContext objectContext, ListGroupUIConfiguration group)
        {
            return new HomepageUIConfigurationDto
            {
                Id = group.GroupUIConfigurationUid,
                Name = group.Name,
                Notes = group.Notes,
                Inactive = group.Inactive,
                RestrictedToPersonId = group.RestrictedToPersonUid == Guid.Empty ? (Guid?)null : group.RestrictedToPersonUid,
                UIConfigurationIds = new RelUIConfigurationGroupUIConfigurationFactory(objectContext)
                    .Find("GroupUIConfigurationUid = {0}", group.GroupUIConfigurationUid)
                    .OrderBy(r => r.DisplayOrder).Select(r => r.UIConfigurationUid).ToList()
            };
        }
    }
}
