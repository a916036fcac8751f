/*
 * Builds a user's calendar dashboard tiles. It loads the user's calendar desktop-control rows,
 * reads the calendar ids stored in each row's XML, fetches those calendars, and produces one tile
 * per row that names at least one calendar. The tiles are sorted by ZIndex, then column, then
 * display order. The Type property is what the dispatching repository uses to route calendar-tile
 * requests here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using AppService.Caching.InMemory;
using AppService.Core.Models.Users.Settings.ProviderDashboard;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Users.Settings.ProviderDashboard
{
	public class CalendarDesktopControlSettingRepository : DesktopControlSettingRepositoryBase<CalendarProviderDashboardTileSettingDto>
	{
		// ReSharper disable once InconsistentNaming
		private static readonly Guid CalendarControlId = SystemGuid.DesktopControl_Calendar;
		private readonly ICalendarRepository _calendarRepository;

		public CalendarDesktopControlSettingRepository(IDralanoCache dralanoCache, IAppServerDbContext dbContextProvider, ICalendarRepository calendarRepository) : base(dralanoCache, dbContextProvider) => _calendarRepository = calendarRepository;

		public override ProviderDashboardTileSettingDto.ProviderDashboardTileTypes Type => ProviderDashboardTileSettingDto.ProviderDashboardTileTypes.CalendarUserControl;

		public override IEnumerable<CalendarProviderDashboardTileSettingDto> LoadDesktopSettings(Guid userId)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(CalendarDesktopControlSettingRepository)))
			{
				var desktopControls = GetDesktopControlSettings(context, userId, CalendarControlId);


				// With no control rows for this user, an empty list is returned and no calendar
				// lookup runs.
				if (!desktopControls.Any())
				{
					return new List<CalendarProviderDashboardTileSettingDto>();
				}

				var calendarIds = desktopControls
					.Select(e =>
					{
						// The XML path takes the calendaruids attribute of the first matching
						// Calendar element, splits it on ';', drops blank parts and parses each
						// part with Guid.Parse, so a malformed id throws. For example, "a;;b"
						// yields two ids, and a null Data or a missing attribute leaves uids null.
						var uids = e.Data
							?.Descendants("Calendar")
							?.Attributes("calendaruids")
							.FirstOrDefault()
							?.Value
							?.Split(';')
							.Where(g => !string.IsNullOrWhiteSpace(g))
							.Select(Guid.Parse);

						if (uids == null)
						{
							uids = new List<Guid>();
						}

						// Only the first id is kept, so a value "a;b" gives a tile with calendar a
						// alone. Rows left with no id are filtered out next.
						return (CalendarIds: uids.Take(1).ToList(), e.ZIndex, e.Control.DisplayOrder, e.Control.ColumnNumber);
					})
					.Where(e => e.CalendarIds.Any())
					.ToList();

				var fetchIds = calendarIds.SelectMany(e => e.CalendarIds).ToList();

				var calendarFactory = new ListCalendarFactory(context);
				// Each id costs one query. Ids that match no calendar are dropped, so a tile can
				// end up with an empty Calendars list.
				var calendars = fetchIds.Select(id => calendarFactory.FindFirst("CalendarUid = {0}", id)).Where(c => c != null)
					.MapType<AppService.Core.Models.Appointments.SubTypes.CalendarDto>().ToList();


				return calendarIds
					.Select(e => new CalendarProviderDashboardTileSettingDto
					{
						ColumnNumber = e.ColumnNumber,
						DisplayOrder = e.DisplayOrder,
						ZIndex = e.ZIndex,
						Calendars = calendars.Where(x => e.CalendarIds.Contains(x.Id)).ToList()
					})
					.OrderBy(e => e.ZIndex)
					.ThenBy(e => e.ColumnNumber)
					.ThenBy(e => e.DisplayOrder)
					.ToList();
			}
		}
	}
}
