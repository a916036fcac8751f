/*
 * Builds the message tiles of a user's provider dashboard. Entries for the message desktop control
 * are loaded through the base class, and a message filter id is read from each entry's XML. The
 * filters are then fetched by id from the message repository, and one DTO per entry is returned in
 * layout order.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using AppService.Caching.InMemory;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Core.Repositories;
using AppService.Core.Repositories.Messages;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Users.Settings.ProviderDashboard
{
    /// <summary>
    /// Repository to load User Desktop Control information.
    /// </summary>
    public class MessageDesktopControlSettingRepository : DesktopControlSettingRepositoryBase<MessagesProviderDashboardTileSettingDto>
    {
        /// <summary>
        /// Control id from SystemGuid; it selects which setting slots belong to message tiles.
        /// </summary>
        private static readonly Guid MessageControlId = SystemGuid.DesktopControl_Message;
        // ReSharper disable All

        private readonly IMessageRepository _messageRepository;
        public MessageDesktopControlSettingRepository(IDralanoCache dralanoCache,
            IAppServerDbContext dbContextProvider, IMessageRepository messageRepository)
            : base(dralanoCache, dbContextProvider)
        {
            _messageRepository = messageRepository;
        }

        public override ProviderDashboardTileSettingDto.ProviderDashboardTileTypes Type
        {
            get { return ProviderDashboardTileSettingDto.ProviderDashboardTileTypes.Messages; }
        }

        public override IEnumerable<MessagesProviderDashboardTileSettingDto> LoadDesktopSettings(Guid userId)
        {
            // The object context is disposed when the block ends; all rows are already read into a
            // list by then.
            using (var dbContext = _dbContextProvider.GetDefaultObjectContext("CalendarDesktopControlSettingRepository"))
            {
                var controls = GetDesktopControlSettings(dbContext, userId, MessageControlId);

                // No matching slots gives an empty list, without calling the message repository.
                if (!controls.Any())
                {
                    return new List<MessagesProviderDashboardTileSettingDto>();
                }

                // parse Xml for Filters
                var messageFilters = controls.Select(e =>
                {
                    // Only the first filteruid attribute is read. Its value is split on ';' and
                    // the first non-blank piece is converted, so ";A;B" yields pieces "", "A" and
                    // "B", and "A" is used. A missing attribute or null Data gives a null id, and
                    // the Where below drops that entry.
                    var id = e.Data?.Descendants("Filter")
                        .Attributes("filteruid").FirstOrDefault()?.Value?
                        .Split(';').FirstOrDefault(x => !String.IsNullOrWhiteSpace(x))
                        .ToGuid();
                    return new
                    {
                        MessageFilterId = id,
                        ZIndex = e.ZIndex,
                        DisplayOrder = e.Control.DisplayOrder,
                        ColumnNumber = e.Control.ColumnNumber
                    };
                }).Where(e => e.MessageFilterId.HasValue).ToList();
                var filterIds = messageFilters.Select(e =>  e.MessageFilterId.Value).ToList();

                // Filters are requested by the collected ids; matching them back to entries
                // happens below.
                var externalPatientFilters = _messageRepository.GetMessageFiltersByIds(filterIds);

                // Cross reference back to the users control setting zindex, order and column.
                return messageFilters.Select(e =>
                    {
                        // An id with no returned filter leaves MessageFilter null, but the tile is
                        // still included.
                        var filter = externalPatientFilters.FirstOrDefault(x => x.Id == e.MessageFilterId);

                        // Results sort by ZIndex, then ColumnNumber, then DisplayOrder, so
                        // primary-slot tiles come before secondary ones whatever their column.
                        return new MessagesProviderDashboardTileSettingDto
                        {
                            MessageFilter = filter,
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
