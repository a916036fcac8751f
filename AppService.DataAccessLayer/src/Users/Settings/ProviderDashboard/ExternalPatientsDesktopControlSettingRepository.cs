/*
 * Builds the external patients tiles of a user's provider dashboard. It loads the setting entries
 * for one fixed control id through the base class and reads a filter id from each entry's XML. It
 * then looks up those filters in the list repository and returns one DTO per entry, sorted for
 * layout.
 */
using System;
using System.Linq;
using AppService.Caching.InMemory;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Users.Settings.ProviderDashboard
{
    /// <summary>
    /// Repository to load User Desktop Control information.
    /// </summary>
    public class ExternalPatientsDesktopControlSettingRepository : DesktopControlSettingRepositoryBase<ExternalPatientsProviderDashboardTileSettingDto>
    {
        /// <summary>
        /// Passed to GetDesktopControlSettings so only slots pointing at this control are loaded.
        /// </summary>
        private static readonly Guid ExternalPatientControlId = new Guid("AF06352F-98D4-4306-844D-F27E60AEB1C4");

        // ReSharper disable All

        private readonly IListRepository _listRepository;
        public ExternalPatientsDesktopControlSettingRepository(IDralanoCache dralanoCache,
            IAppServerDbContext dbContextProvider, IListRepository listRepository)
            : base(dralanoCache, dbContextProvider)
        {
            _listRepository = listRepository;
        }

        public override ProviderDashboardTileSettingDto.ProviderDashboardTileTypes Type
        {
            get { return ProviderDashboardTileSettingDto.ProviderDashboardTileTypes.ExternalPatients; }
        }

        public override IEnumerable<ExternalPatientsProviderDashboardTileSettingDto> LoadDesktopSettings(Guid userId)
        {
            // The context is disposed when the block ends; by then the base helper has already
            // read all rows into a list.
            using (var dbContext = _dbContextProvider.GetDefaultObjectContext("ExternalPatientsDesktopControlSettingRepository"))
            {
                var controls = GetDesktopControlSettings(dbContext, userId, ExternalPatientControlId);

                // Returning early skips the list repository call when the user has no matching
                // slots.
                if (!controls.Any())
                {
                    return new List<ExternalPatientsProviderDashboardTileSettingDto>();
                }

                // parse Xml for Filters
                var externalFilters = controls.Select(e =>
                {
                    // Takes the first non-blank filteruid attribute across all Filter elements; if
                    // Data is null, the whole chain yields null. Entries whose id stays null are
                    // dropped by the Where below.
                    var id = e.Data?.Descendants("Filter")
                        .Select(x => x?.Attribute("filteruid")?.Value)
                        .FirstOrDefault(x => !string.IsNullOrWhiteSpace(x))
                        .ToGuid();
                    return new
                    {
                        ExternalPatientFilterId = id,
                        ZIndex = e.ZIndex,
                        DisplayOrder = e.Control.DisplayOrder,
                        ColumnNumber = e.Control.ColumnNumber
                    };
                }).Where(e => e.ExternalPatientFilterId.HasValue).ToList();
                // Ids can repeat when several entries name the same filter; Contains below still
                // matches each filter only once.
                var filterIds = externalFilters.Select(e =>  e.ExternalPatientFilterId.Value).ToList();

                // Fetches every external patient filter from the list repository, then keeps only
                // those referenced by the user's entries.
                var externalPatientFilters = _listRepository.GetExternalPatientFilters().Where(f => filterIds.Contains(f.Id)).ToList();

                // Cross reference back to the users control setting zindex, order and column.
                return externalFilters.Select(e =>
                    {
                        // When no filter has this id, ExternalPatientsFilter is null, but the
                        // entry is still returned.
                        var filter = externalPatientFilters.FirstOrDefault(x => x.Id == e.ExternalPatientFilterId);

                        // After mapping, results sort by ZIndex, then ColumnNumber, then
                        // DisplayOrder. Entries (ZIndex 2, column 1) and (ZIndex 1, column 3) come
                        // out with the ZIndex 1 entry first, so all primary-slot tiles precede
                        // secondary ones.
                        return new ExternalPatientsProviderDashboardTileSettingDto
                        {
                            ExternalPatientsFilter = filter,
                            ColumnNumber = e.ColumnNumber,
                            DisplayOrder = e.DisplayOrder,
                            ZIndex = e.ZIndex
                        };
                    })
                    .OrderBy(e=>e.ZIndex)
                    .ThenBy(e=>e.ColumnNumber)
                    .ThenBy(e=>e.DisplayOrder).ToList();
            }
        }
    }
}
