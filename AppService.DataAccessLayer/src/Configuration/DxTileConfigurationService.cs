/*
 * Reads and saves diagnosis tile configurations, turning each stored row into a transfer object
 * through one shared Map. The two reads either filter rows or fetch them by id, then map them.
 * SaveConfig copies the DTO's fields onto a found or newly created row, saves the context and
 * answers the mapped row.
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
    /// <summary>The diagnosis tiles' configurations (ListDxTileConfiguration rows).</summary>
    public class DxTileConfigurationService : IDxTileConfigurationService
    {
        public CommandResult<IList<DxTileConfigurationDto>> GetAllConfigs(ObjectContext objectContext)
        {
            // Only rows not marked inactive are listed, sorted by name.
            IList<DxTileConfigurationDto> configs = new ListDxTileConfigurationFactory(objectContext).Find("Inactive = {0}", false)
                .OrderBy(c => c.Name).Select(Map).ToList();
            return CommandResult.Success(configs);
        }

        public CommandResult<IList<DxTileConfigurationDto>> GetConfigs(ObjectContext objectContext, IEnumerable<Guid> configIds)
        {
            var factory = new ListDxTileConfigurationFactory(objectContext);
            // A null id list reads as empty, and a repeated id is looked up once. Ids with no row
            // are dropped, and inactive rows are kept, unlike in GetAllConfigs.
            IList<DxTileConfigurationDto> configs = (configIds ?? Enumerable.Empty<Guid>()).Distinct()
                .Select(id => factory.FindObject(id)).Where(c => c != null).Select(Map).ToList();
            return CommandResult.Success(configs);
        }

        /// <summary>Updates the configuration the DTO names, or creates it when it names none that exists.</summary>
        public CommandResult<DxTileConfigurationDto> SaveConfig(ObjectContext objectContext, DxTileConfigurationDto dto)
        {
            // A null DTO or a blank name fails before anything is read or written.
            if (dto == null || string.IsNullOrWhiteSpace(dto.Name))
            {
                return CommandResult.Failure<DxTileConfigurationDto>("A Dx tile configuration needs a name.");
            }

            var factory = new ListDxTileConfigurationFactory(objectContext);
            // An Id that matches no row is not an error: the row is created under that same Id, so
            // an Id chosen by the client is kept.
            var config = dto.Id.HasValue ? factory.FindObject(dto.Id.Value) : null;
            if (config == null)
            {
                config = factory.CreateObject(dto.Id ?? Guid.NewGuid());
            }

            config.Name = dto.Name;
            config.ExternalID = dto.ExternalId;
            config.Range = dto.Range;
            // The DTO's number is cast straight to the width enum, and Map casts it back to short,
            // so the numbers round-trip.
            config.DefaultWidth = (ListDxTileConfigurationBase.DefaultWidths)dto.DefaultWidth;
            config.DefaultState = dto.DefaultState;
            config.DisplayByDefault = dto.DisplayByDefault;
            config.AutoSyncDxs = dto.AutoSyncDxs;
            config.Inactive = dto.Inactive;
            objectContext.SaveChanges();
            return CommandResult.Success(Map(config));
        }

        /// <summary>
        /// IsUserDefined is true for any nonzero UserDefined value.
        /// </summary>
        private static DxTileConfigurationDto Map(ListDxTileConfiguration config)
        {
            return new DxTileConfigurationDto
            {
                Id = config.DxTileConfigurationUid,
                ExternalId = config.ExternalID,
                Name = config.Name,
                Range = config.Range,
                DefaultWidth = (short)config.DefaultWidth,
                DefaultState = config.DefaultState,
                DisplayByDefault = config.DisplayByDefault,
                AutoSyncDxs = config.AutoSyncDxs,
                Inactive = config.Inactive,
                IsUserDefined = config.UserDefined != 0
            };
        }
    }
}
