/*
 * Reads tiles from ListTileConfiguration and pairs each with the calling user's active
 * UserTileConfiguration row, which Override finds; Map then shows the user's Data in place of the
 * tile's default and sets IsUserOverride. Save reuses or creates that row and stores the new JSON,
 * while Reset deletes every row the user owns. Each method works on the ObjectContext the caller
 * passes, and the writing methods call SaveChanges themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Configuration;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppService.DataAccessLayer.Configuration
{
    /// <summary>
    /// The tiles of a UI configuration (ListTileConfiguration rows, each with its default data) and each user's own
    /// settings of a tile (UserTileConfiguration rows), which take the default's place for that user.
    /// </summary>
    public class UserTileConfigurationService : IUserTileConfigurationService
    {
        public CommandResult<UserTileConfigurationDto> GetUserTileConfiguration(ObjectContext objectContext, Guid tileConfigurationUid, Guid userId)
        {
            // The tile's Inactive flag is not checked here, so an inactive tile is still returned
            // when asked for by uid.
            var tile = new ListTileConfigurationFactory(objectContext).FindObject(tileConfigurationUid);
            return tile == null
                ? CommandResult.Failure<UserTileConfigurationDto>($"No tile configuration {tileConfigurationUid}")
                : CommandResult.Success(Map(tile, Override(objectContext, tileConfigurationUid, userId)));
        }

        /// <summary>The active tiles of the UI configuration, or of each UI configuration of the group it names, in display order.</summary>
        public CommandResult<IEnumerable<UserTileConfigurationDto>> GetUserTileConfigurationListForUiConfiguration(ObjectContext objectContext, Guid groupUiConfigurationUid, Guid userId)
        {
            var configUids = new List<Guid> { groupUiConfigurationUid };
            // The group's own uid comes first, then its member configurations in group
            // DisplayOrder; a uid that names no group yields only itself.
            configUids.AddRange(new RelUIConfigurationGroupUIConfigurationFactory(objectContext).Find("GroupUIConfigurationUid = {0}", groupUiConfigurationUid)
                .OrderBy(r => r.DisplayOrder).Select(r => r.UIConfigurationUid));

            var tiles = new ListTileConfigurationFactory(objectContext);
            // Distinct keeps the first place of a uid listed twice. Tiles are ordered within each
            // configuration, and configurations keep the order above: group G with members A
            // (order 1) and B (order 2) gives G's tiles, then A's, then B's. Override costs one
            // query per tile, and ToList runs them all while the context is in use.
            IEnumerable<UserTileConfigurationDto> list = configUids.Distinct()
                .SelectMany(uid => tiles.Find("UIConfigurationUid = {0} AND Inactive = {1}", uid, false).OrderBy(t => t.DisplayOrder))
                .Select(t => Map(t, Override(objectContext, t.TileConfigurationUid, userId))).ToList();
            return CommandResult.Success(list);
        }

        /// <summary>Drops all the user's own tile settings, so every tile shows its default again.</summary>
        public CommandResult<bool> ResetUserTileConfigurationOverrides(ObjectContext objectContext, Guid userId)
        {
            // Covers inactive rows too; the list is materialised so its Count is still known after
            // the deletes.
            var overrides = new UserTileConfigurationFactory(objectContext).Find("UserUid = {0}", userId).ToList();
            foreach (var userTile in overrides)
            {
                userTile.Delete();
            }

            objectContext.SaveChanges();
            // False when the user had no rows; SaveChanges then has nothing to write.
            return CommandResult.Success(overrides.Count > 0);
        }

        /// <summary>Keeps the configuration as the user's own settings of the tile.</summary>
        public CommandResult<JObject> Save(ObjectContext objectContext, JObject uiConfig, Guid tileConfigurationUid, Guid userId)
        {
            if (uiConfig == null)
            {
                return CommandResult.Failure<JObject>("No tile configuration was given.");
            }

            // Override rows are written only for tiles that exist.
            if (new ListTileConfigurationFactory(objectContext).FindObject(tileConfigurationUid) == null)
            {
                return CommandResult.Failure<JObject>($"No tile configuration {tileConfigurationUid}");
            }

            // Only an active row is reused; an inactive row for the same tile and user is not
            // found, so a new row is created beside it.
            var userTile = Override(objectContext, tileConfigurationUid, userId);
            if (userTile == null)
            {
                userTile = new UserTileConfigurationFactory(objectContext).CreateObject(Guid.NewGuid());
                userTile.TileConfigurationUid = tileConfigurationUid;
                userTile.UserUid = userId;
            }

            // Stored as compact JSON; this text replaces the tile's default Data in Map.
            userTile.Data = uiConfig.ToString(Formatting.None);
            userTile.Inactive = false;
            userTile.LastModifiedByUid = userId;
            objectContext.SaveChanges();
            // Returns the caller's object as given, not the stored text read back.
            return CommandResult.Success(uiConfig);
        }

        private static UserTileConfiguration Override(ObjectContext objectContext, Guid tileConfigurationUid, Guid userId)
        {
            return new UserTileConfigurationFactory(objectContext)
                .Find("TileConfigurationUid = {0} AND UserUid = {1} AND Inactive = {2}", tileConfigurationUid, userId, false).FirstOrDefault();
        }

        /// <summary>
        /// With no override the tile's default Data is used and IsUserOverride is false; an
        /// override whose Data is null also falls back to the default but still reports
        /// IsUserOverride true.
        /// </summary>
        private static UserTileConfigurationDto Map(ListTileConfiguration tile, UserTileConfiguration userTile)
        {
            return new UserTileConfigurationDto
            {
                TileConfigurationId = tile.TileConfigurationUid,
                UIConfigurationId = tile.UIConfigurationUid,
                TileTypeId = tile.TileTypeUid,
                DisplayOrder = tile.DisplayOrder,
                Data = userTile?.Data ?? tile.Data,
                IsUserOverride = userTile != null
            };
        }
    }
}
