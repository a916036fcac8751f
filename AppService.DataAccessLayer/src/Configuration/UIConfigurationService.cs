/*
 * Lists, reads and saves UI configurations of a data type, and keeps each user's own list of them.
 * Save and SaveAs both pass through CheckName, which forbids a name that another active
 * configuration of the same type uses; they then copy the fields with Set and save the context. A
 * user's list combines the user's own link rows with those of every user group the user belongs
 * to. UpdateUserList rewrites only the user's own rows for one data type. Map is the single
 * conversion to the transfer object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Configuration;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Configuration
{
    /// <summary>
    /// UI configurations (ListUIConfiguration rows, each of a data type such as an FND layout or a homepage tab) and the
    /// ones each user keeps (RelPersonUIConfiguration rows for the user or a user group the user is in).
    /// </summary>
    public class UIConfigurationService : IUIConfigurationService
    {
        public CommandResult<IList<UIConfigurationDto>> GetAllConfigs(ObjectContext objectContext, Guid dataTypeId)
        {
            // Only active configurations of the data type are listed, sorted by name.
            IList<UIConfigurationDto> configs = new ListUIConfigurationFactory(objectContext)
                .Find("UIConfigurationDataTypeUid = {0} AND Inactive = {1}", dataTypeId, false)
                .OrderBy(c => c.Name).Select(Map).ToList();
            return CommandResult.Success(configs);
        }

        /// <summary>
        /// A configuration of any data type is answered; it is looked up by Id alone.
        /// </summary>
        public CommandResult<UIConfigurationDto> GetConfig(ObjectContext objectContext, Guid configId, Guid userId)
        {
            var config = new ListUIConfigurationFactory(objectContext).FindObject(configId);
            return config == null
                ? CommandResult.Failure<UIConfigurationDto>($"No UI configuration {configId}")
                : CommandResult.Success(Map(config));
        }

        /// <summary>Saves the changes of an existing configuration.</summary>
        public CommandResult<UIConfigurationDto> Save(ObjectContext objectContext, UIConfigurationDto uiConfig)
        {
            // A DTO without a Pk, or whose Pk finds no row, is refused; new configurations go
            // through SaveAs.
            var config = uiConfig?.Pk == null ? null : new ListUIConfigurationFactory(objectContext).FindObject(uiConfig.Pk.Value);
            if (config == null)
            {
                return CommandResult.Failure<UIConfigurationDto>("Only an existing UI configuration can be saved; save a new one with save-as.");
            }

            // The stored data type is used, not the DTO's. The row's own Uid is excluded, so
            // keeping its name passes.
            var nameCheck = CheckName(objectContext, uiConfig.Name, config.UIConfigurationDataTypeUid, config.UIConfigurationUid);
            if (nameCheck.IsFailure)
            {
                return CommandResult.Failure<UIConfigurationDto>(nameCheck);
            }

            // Set copies the name, external id, notes, data and inactive flag; the data type never
            // changes on save.
            Set(config, uiConfig);
            objectContext.SaveChanges();
            return CommandResult.Success(Map(config));
        }

        /// <summary>Saves the configuration as a new one of its data type, under a name no other active one of the type has.</summary>
        public CommandResult<UIConfigurationDto> SaveAs(ObjectContext objectContext, UIConfigurationDto uiConfig)
        {
            if (uiConfig == null)
            {
                return CommandResult.Failure<UIConfigurationDto>("No UI configuration was given.");
            }

            // Guid.Empty excludes no row, so every active configuration of the DTO's data type
            // counts.
            var nameCheck = CheckName(objectContext, uiConfig.Name, uiConfig.DataTypeId, Guid.Empty);
            if (nameCheck.IsFailure)
            {
                return CommandResult.Failure<UIConfigurationDto>(nameCheck);
            }

            // A fresh Uid is always made, and any Pk on the DTO is ignored.
            var config = new ListUIConfigurationFactory(objectContext).CreateObject(Guid.NewGuid());
            config.UIConfigurationDataTypeUid = uiConfig.DataTypeId;
            Set(config, uiConfig);
            objectContext.SaveChanges();
            return CommandResult.Success(Map(config));
        }

        public IList<UIConfigurationDto> GetUIConfigurationList(ObjectContext objectContext, string dataType)
        {
            // A data type matches by name or by ExternalId, case-insensitively. Configurations of
            // every matching type are merged and sorted by name.
            var dataTypeUids = new ListUIConfigurationDataTypeFactory(objectContext).FindAllObjects()
                .Where(t => string.Equals(t.Name, dataType, StringComparison.OrdinalIgnoreCase) || string.Equals(t.ExternalId, dataType, StringComparison.OrdinalIgnoreCase))
                .Select(t => t.UIConfigurationDataTypeUid).ToList();
            return dataTypeUids.SelectMany(uid => GetAllConfigs(objectContext, uid).Result).OrderBy(c => c.Name).ToList();
        }

        public CommandResult<IList<UIConfigurationDto>> GetUserList(CurrentUserDto user, ObjectContext objectContext)
        {
            // The user's list of FND layouts, built from the user's own links and the groups'
            // links.
            return CommandResult.Success(UserConfigs(objectContext, user.UserUid, SystemGuid.UIConfigurationDataTypeFND));
        }

        public CommandResult<IList<UIConfigurationDto>> GetHomepageUserList(CurrentUserDto user, ObjectContext objectContext)
        {
            // The same list, for homepage tabs.
            return CommandResult.Success(UserConfigs(objectContext, user.UserUid, SystemGuid.UIConfigurationDataTypeHomepage));
        }

        /// <summary>Makes the user's own list of the data type's configurations the given one (the user groups' lists stay).</summary>
        public CommandResult<RelPersonUIConfigurationUpdateDto> UpdateUserList(CurrentUserDto user, ObjectContext objectContext, RelPersonUIConfigurationUpdateDto dto)
        {
            if (dto == null)
            {
                return CommandResult.Failure<RelPersonUIConfigurationUpdateDto>("No list of UI configurations was given.");
            }

            // Duplicates are dropped. A null list becomes empty, which removes all of the user's
            // links of this data type.
            var wanted = (dto.UIConfigurationIds ?? new List<Guid>()).Distinct().ToList();
            var configs = new ListUIConfigurationFactory(objectContext);
            // Ids with no row, or whose row has another data type, are refused before anything
            // changes.
            var unknown = wanted.Where(id => configs.FindObject(id)?.UIConfigurationDataTypeUid != dto.DataTypeId).ToList();
            if (unknown.Count > 0)
            {
                return CommandResult.Failure<RelPersonUIConfigurationUpdateDto>($"No UI configuration of the data type {dto.DataTypeId}: {string.Join(", ", unknown)}");
            }

            var rels = new RelPersonUIConfigurationFactory(objectContext);
            // The user's own rows are narrowed to this data type, so links of other types, or to
            // configurations with no row, stay untouched.
            var current = rels.Find("PersonUid = {0}", user.UserUid)
                .Where(r => configs.FindObject(r.UIConfigurationUid)?.UIConfigurationDataTypeUid == dto.DataTypeId).ToList();
            foreach (var rel in current.Where(r => !wanted.Contains(r.UIConfigurationUid)))
            {
                rel.Delete();
            }

            // Only ids with no existing link are added, so links kept from before are not
            // duplicated.
            foreach (var id in wanted.Where(id => current.All(r => r.UIConfigurationUid != id)))
            {
                var rel = rels.CreateObject(Guid.NewGuid());
                rel.PersonUid = user.UserUid;
                rel.UIConfigurationUid = id;
                rel.LastModifiedByUid = user.UserUid;
            }

            objectContext.SaveChanges();
            // The given DTO is answered unchanged, including any duplicate ids it had.
            return CommandResult.Success(dto);
        }

        private static IList<UIConfigurationDto> UserConfigs(ObjectContext objectContext, Guid userUid, Guid dataTypeId)
        {
            var rels = new RelPersonUIConfigurationFactory(objectContext);
            var links = rels.Find("PersonUid = {0}", userUid).ToList();
            // Each group the user is a member of is read once, and its link rows are added to the
            // user's own.
            foreach (var groupUid in new UserGroupMemberFactory(objectContext).Find("MemberUserUid = {0}", userUid).Select(m => m.UserGroupUid).Distinct())
            {
                links.AddRange(rels.Find("UserGroupUid = {0}", groupUid));
            }

            var configs = new ListUIConfigurationFactory(objectContext);
            // Configuration ids are deduplicated, so one linked both directly and through a group
            // appears once. Missing, inactive and other-type rows are dropped.
            return links.Select(l => l.UIConfigurationUid).Distinct().Select(id => configs.FindObject(id))
                .Where(c => c != null && !c.Inactive && c.UIConfigurationDataTypeUid == dataTypeId)
                .OrderBy(c => c.Name).Select(Map).ToList();
        }

        private static CommandResult CheckName(ObjectContext objectContext, string name, Guid dataTypeId, Guid configUid)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return CommandResult.Failure("A UI configuration needs a name.");
            }

            // Names are compared trimmed and case-insensitively: " Labs" clashes with an active
            // "labs" of the same type, while inactive ones do not count.
            bool taken = new ListUIConfigurationFactory(objectContext).Find("UIConfigurationDataTypeUid = {0} AND Inactive = {1}", dataTypeId, false)
                .Any(c => c.UIConfigurationUid != configUid && string.Equals(c.Name?.Trim(), name.Trim(), StringComparison.OrdinalIgnoreCase));
            return taken ? CommandResult.Failure($"A UI configuration named '{name.Trim()}' exists already.") : CommandResult.Success();
        }

        private static void Set(ListUIConfiguration config, UIConfigurationDto dto)
        {
            // The name is non-blank here because both callers run CheckName first.
            config.Name = dto.Name.Trim();
            config.ExternalID = dto.ExternalId;
            config.Notes = dto.Notes;
            config.Data = dto.Data;
            config.Inactive = dto.Inactive;
        }

        /// <summary>
        /// IsUserDefined is true for any nonzero UserDefined value.
        /// </summary>
        private static UIConfigurationDto Map(ListUIConfiguration config)
        {
            return new UIConfigurationDto
            {
                Pk = config.UIConfigurationUid,
                DataTypeId = config.UIConfigurationDataTypeUid,
                ExternalId = config.ExternalID,
                Name = config.Name,
                Notes = config.Notes,
                Data = config.Data,
                Inactive = config.Inactive,
                IsUserDefined = config.UserDefined != 0
            };
        }
    }
}
