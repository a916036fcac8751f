/*
 * Stores one user's settings for a home dashboard tile instance, keyed by user, tile instance,
 * tile type and whether it is the primary control. Save finds the row by Id or else by that key
 * and updates only its tile data; when nothing is found it hands over to Create. Get by key
 * answers an unsaved default DTO instead of failing. Both writing paths record the user as the
 * last modifier and save the context before mapping the row back.
 */
using System;
using System.Linq;
using AppService.Core.Models.HomeDashboard;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Configuration
{
    /// <summary>A user's settings of one home dashboard tile instance (HomeDashboardUserConfiguration rows).</summary>
    public class HomeDashboardUserConfigurationService : IHomeDashboardUserConfigurationService
    {
        public CommandResult<HomeDashboardUserConfigurationDto> Create(ObjectContext objectContext, HomeDashboardUserConfigurationDto hdConfig)
        {
            // A null DTO makes the null-conditional read give null, so it fails here too, as does
            // Guid.Empty.
            if (hdConfig?.UserId == null || hdConfig.UserId == Guid.Empty)
            {
                return CommandResult.Failure<HomeDashboardUserConfigurationDto>("A home dashboard configuration needs a user.");
            }

            // A given Id is kept as the new row's key; without one, a fresh Guid is used.
            var config = new HomeDashboardUserConfigurationFactory(objectContext).CreateObject(hdConfig.Id ?? Guid.NewGuid());
            config.UserPrmUid = hdConfig.UserId.Value;
            config.TileInstanceUid = hdConfig.InstanceId;
            config.TileTypeUid = hdConfig.TypeId;
            config.IsPrimaryControl = hdConfig.IsPrimaryControl;
            config.TileData = hdConfig.TileData;
            config.LastModifiedByUid = hdConfig.UserId.Value;
            objectContext.SaveChanges();
            return CommandResult.Success(Map(config));
        }

        public CommandResult<HomeDashboardUserConfigurationDto> Get(ObjectContext objectContext, Guid id)
        {
            var config = new HomeDashboardUserConfigurationFactory(objectContext).FindObject(id);
            return config == null
                ? CommandResult.Failure<HomeDashboardUserConfigurationDto>($"No home dashboard configuration {id}")
                : CommandResult.Success(Map(config));
        }

        /// <summary>The user's configuration of the tile instance; a new, unsaved one when the user has none yet.</summary>
        public CommandResult<HomeDashboardUserConfigurationDto> Get(ObjectContext objectContext, Guid userId, Guid instanceId, Guid typeId, bool isPrimaryControl)
        {
            var config = Find(objectContext, userId, instanceId, typeId, isPrimaryControl);
            // The default DTO has no Id and is not stored. Saving it later goes through Save,
            // which creates the row.
            return CommandResult.Success(config == null
                ? new HomeDashboardUserConfigurationDto { UserId = userId, InstanceId = instanceId, TypeId = typeId, IsPrimaryControl = isPrimaryControl }
                : Map(config));
        }

        /// <summary>Saves the user's configuration of the tile instance, creating it the first time.</summary>
        public CommandResult<HomeDashboardUserConfigurationDto> Save(ObjectContext objectContext, HomeDashboardUserConfigurationDto hdConfig)
        {
            if (hdConfig?.UserId == null || hdConfig.UserId == Guid.Empty)
            {
                return CommandResult.Failure<HomeDashboardUserConfigurationDto>("A home dashboard configuration needs a user.");
            }

            // An Id that finds no row falls back to the key lookup, so an outdated Id still
            // reaches the user's existing row for the tile.
            var config = (hdConfig.Id.HasValue ? new HomeDashboardUserConfigurationFactory(objectContext).FindObject(hdConfig.Id.Value) : null)
                ?? Find(objectContext, hdConfig.UserId.Value, hdConfig.InstanceId, hdConfig.TypeId, hdConfig.IsPrimaryControl);
            if (config == null)
            {
                // Create keeps the DTO's Id, so an Id that matched nothing becomes the new row's
                // key.
                return Create(objectContext, hdConfig);
            }

            // A row found by Id may belong to another user; it is refused rather than overwritten.
            if (config.UserPrmUid != hdConfig.UserId.Value)
            {
                return CommandResult.Failure<HomeDashboardUserConfigurationDto>("The configuration belongs to another user.");
            }

            // Only the tile data changes on update; user, instance, type and primary flag stay as
            // stored.
            config.TileData = hdConfig.TileData;
            config.LastModifiedByUid = hdConfig.UserId.Value;
            objectContext.SaveChanges();
            return CommandResult.Success(Map(config));
        }

        private static HomeDashboardUserConfiguration Find(ObjectContext objectContext, Guid userId, Guid instanceId, Guid typeId, bool isPrimaryControl)
        {
            // The primary flag is matched in memory after the query. If several rows match, the
            // first one returned is taken.
            return new HomeDashboardUserConfigurationFactory(objectContext)
                .Find("UserPrmUid = {0} AND TileInstanceUid = {1} AND TileTypeUid = {2}", userId, instanceId, typeId)
                .FirstOrDefault(c => c.IsPrimaryControl == isPrimaryControl);
        }

        private static HomeDashboardUserConfigurationDto Map(HomeDashboardUserConfiguration config)
        {
            return new HomeDashboardUserConfigurationDto
            {
                Id = config.HomeDashboardUserConfigurationUid,
                UserId = config.UserPrmUid,
                InstanceId = config.TileInstanceUid,
                TypeId = config.TileTypeUid,
                IsPrimaryControl = config.IsPrimaryControl,
                TileData = config.TileData
            };
        }
    }
}
