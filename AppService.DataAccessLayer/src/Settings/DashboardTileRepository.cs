/*
 * Supplies a fixed catalogue of dashboard tile descriptors and sorts it against the features of
 * the current user. Each query reads the user once from the injected context. It then tests every
 * tile's RequiredFeature through that user's IsFeatureSupported, and either splits the catalogue
 * in two or keeps only the supported part.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Widgets.V2;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;

namespace AppService.DataAccessLayer.Settings
{
    public class DashboardTileRepository : IDashboardTileRepository
    {
        /// <summary>
        /// Read at each query rather than in the constructor, so results follow whichever user is
        /// current when a method runs.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;

        public DashboardTileRepository(ICurrentUserContext currentUserContext)
        {
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Returns the same shared static list on every call, with no filtering or copying.
        /// </summary>
        public IEnumerable<TileDescriptorV2Dto> GetAvailableTiles()
        {
            return allTiles;
        }

        public (IEnumerable<TileDescriptorV2Dto> supportedTiles, IEnumerable<TileDescriptorV2Dto> unsupportedTiles) GetTileDetails()
        {
            var currentUser = _currentUserContext.CurrentUser;
            // ToLookup walks the catalogue once and groups tiles under true or false. Indexing a
            // key with no tiles yields an empty sequence, so neither half is null. For example, a
            // user for whom every check returns true gets all 15 tiles in the first half and
            // nothing in the second.
            var detailTiles = GetAvailableTiles()
                .ToLookup(x => currentUser.IsFeatureSupported(x.RequiredFeature));
            var supportedTiles = detailTiles[true];
            var unsupportedTiles = detailTiles[false];

            return (supportedTiles, unsupportedTiles);
        }

        public IEnumerable<TileDescriptorV2Dto> GetSupportedTiles()
        {
            var currentUser = _currentUserContext.CurrentUser;
            // ToList runs the feature checks here, once, rather than each time the caller
            // enumerates the result.
            return GetAvailableTiles()
                .Where(x => currentUser.IsFeatureSupported(x.RequiredFeature))
                .ToList();
        }

        /// <summary>
        /// Fifteen built-in tiles: the first eleven leave RequiredFeature unset, and the last four
        /// name the feature a user needs for them.
        /// </summary>
        private static readonly IEnumerable<TileDescriptorV2Dto> allTiles = new List<TileDescriptorV2Dto>
        {
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000001"), Name = "allergies" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000002"), Name = "appointments" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000003"), Name = "demographics" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000005"), Name = "healthMaintenanceReminders" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000006"), Name = "medications" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000007"), Name = "observationResults" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000008"), Name = "orders" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000009"), Name = "problems" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000010"), Name = "remarks" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000011"), Name = "vitals" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000012"), Name = "visits" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000013"), Name = "attachments", RequiredFeature = "AttachmentWidget" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000014"), Name = "observationValues", RequiredFeature = "OVWidget" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000015"), Name = "diagnosisSummary", RequiredFeature = "DiagnosisSummary" },
            new TileDescriptorV2Dto {Id = Guid.Parse("259e6a7b-64a8-437c-82b7-000000000016"), Name = "recalls", RequiredFeature = "Tiles_Recalls" },
        };
    }
}
