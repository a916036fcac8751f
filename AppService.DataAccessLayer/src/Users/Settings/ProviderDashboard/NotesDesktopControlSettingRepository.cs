/*
 * Loads the notes tiles of a user's provider dashboard. The base class supplies the user's desktop
 * controls of the note control type; each control's XML data gives the saved note filter id, which
 * is then loaded and mapped, and the tiles are returned sorted for layout. One object context is
 * opened per call and disposed on return, and the result is built with ToList inside it so the
 * filter lookups run before disposal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Caching.InMemory;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Users.Settings.ProviderDashboard
{
    /// <summary>
    /// The user's notes tiles: the note filter each tile saved (its data's Filter element, attribute
    /// notefilteruid, as the desktop's note tile keeps it).
    /// </summary>
    public class NotesDesktopControlSettingRepository : DesktopControlSettingRepositoryBase<NotesProviderDashboardTileSettingDto>
    {
        /// <summary>
        /// Control type id that picks only the note tiles among the user's desktop controls.
        /// </summary>
        private static readonly Guid NoteControlId = SystemGuid.DesktopControl_Note;

        public NotesDesktopControlSettingRepository(IDralanoCache dralanoCache, IAppServerDbContext dbContextProvider)
            : base(dralanoCache, dbContextProvider)
        {
        }

        public override ProviderDashboardTileSettingDto.ProviderDashboardTileTypes Type => ProviderDashboardTileSettingDto.ProviderDashboardTileTypes.Notes;

        public override IEnumerable<NotesProviderDashboardTileSettingDto> LoadDesktopSettings(Guid userId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(NotesDesktopControlSettingRepository)))
            {
                var controls = GetDesktopControlSettings(context, userId, NoteControlId);
                // One filter factory is reused for every tile in the call.
                var factory = new ListNoteFilterFactory(context);

                // Tiles come back ordered by z-index, then by column, then by display order within
                // the column.
                return controls
                    .Select(e =>
                    {
                        // Only the first non-blank notefilteruid found among Filter elements at
                        // any depth is used; later ones are ignored.
                        var id = e.Data?.Descendants("Filter")
                            .Select(x => x.Attribute("notefilteruid")?.Value)
                            .FirstOrDefault(x => !string.IsNullOrWhiteSpace(x))
                            .ToGuid();
                        // An empty id gives a tile with a null NotesFilter and no lookup.
                        return new NotesProviderDashboardTileSettingDto
                        {
                            NotesFilter = id == Guid.Empty ? null : factory.FindObject(id).Map<NoteFilterDto>(),
                            ColumnNumber = e.Control.ColumnNumber,
                            DisplayOrder = e.Control.DisplayOrder,
                            ZIndex = e.ZIndex
                        };
                    })
                    .OrderBy(e => e.ZIndex)
                    .ThenBy(e => e.ColumnNumber)
                    .ThenBy(e => e.DisplayOrder)
                    .ToList();
            }
        }
    }
}
