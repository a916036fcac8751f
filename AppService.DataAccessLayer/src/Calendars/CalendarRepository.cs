/*
 * Reads calendar data through per-call object contexts from the database context provider and maps
 * it to DTOs. Each method opens its own CalendarRepo context in a using block, so calls share no
 * state. Open slot searches go to AppointmentOpenSlotSearch. The repository turns the caller's
 * criteria into either a patient search (non-exact, gated by an active-template check) or a staff
 * exact search.
 */
#nullable enable
using CalendarDto = AppService.Core.Models.Appointments.SubTypes.CalendarDto;
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Calendars;
using AppService.Core.Models.Lists;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Schedule;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Calendars
{
	public class CalendarRepository : ICalendarRepository
	{
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly ICalendarLookup _calendarLookup;
		private readonly ICurrentUserContext _currentUserContext;
		private readonly IAutoTypeMapper<ListCalendar, CalendarDto> _calendarMapper;

		public CalendarRepository(
			IAppServerDbContext dbContextProvider,
			ICalendarLookup calendarLookup,
			ICurrentUserContext currentUserContext,
			IAutoTypeMapper<ListCalendar, CalendarDto> calendarMapper)
		{
			_dbContextProvider = dbContextProvider;
			_calendarLookup = calendarLookup;
			_currentUserContext = currentUserContext;
			_calendarMapper = calendarMapper;
		}

		/// <summary>
		/// Returns null when no calendar has the given UID.
		/// </summary>
		public CalendarDto? GetCalendarById(Guid id)
		{
			CalendarDto? calendar = null;

			using (var context = _dbContextProvider.GetDefaultObjectContext("CalendarRepo"))
			{
				var objectCalendar = new ListCalendarFactory(context).FindFirst("CalendarUid = {0}", id);

				if(!(objectCalendar is null))
					calendar = _calendarMapper.Map(objectCalendar);
			}

			return calendar;
		}

		public IEnumerable<CalendarTemplateDaySlotDto> GetCalendarTemplateSlotsByCalendarId(Guid id, DateTime date)
		{
			using (var context = _dbContextProvider.GetDefaultObjectContext("CalendarRepo"))
			{
				// Runs the LoadCalendars fetch with the id wrapped in single quotes as
				// @pCalendarUids before the factory looks the calendar up in the same context.
				context.FetchEntityList("LoadCalendars", "@pCalendarUids", $"'{id.ToString()}'");
				
				var calendar = new ListCalendarFactory(context).FindFirst("CalendarUid = {0}", id);

				// A missing calendar or utilities, template relation, template head or template
				// day each ends with an empty list rather than null.
				if (calendar is not null && calendar.CalendarUtilities is not null)
				{
					var calendarTemplate = calendar.CalendarUtilities.GetCalendarTemplateRelation(date);
					if (calendarTemplate?.CalendarTemplateHead == null)
						calendarTemplate = null;

					if (calendarTemplate is not null)
					{
						var calendarTemplateDay = calendarTemplate.GetCalendarTemplateDay(date);

						if (!(calendarTemplateDay is null))
						{
							// The exclusion table is dropped from the day's context before
							// FindDaySlot runs, and each slot found for the date and calendar is
							// then mapped to a DTO.
							calendarTemplateDay.Context.RemoveTable("RelCalendarTemplateHeadDaySlotExclude", false);
							return calendarTemplateDay.FindDaySlot(date, null, id).Select(ctd => ctd.Map<CalendarTemplateDaySlotDto>());
						}
					}
					else
						return new List<CalendarTemplateDaySlotDto>();
				}

				return new List<CalendarTemplateDaySlotDto>();
			}
		}

		/// <summary>
		/// Both branches send one calendar and at most one appointment type. A null
		/// AppointmentTypeId gives an empty type list, so the request then carries no
		/// AppointmentTypeUid elements.
		/// </summary>
		public IEnumerable<AppointmentOpenSlotDto> GetCalendarOpenAppointmentSlots(AppointmentOpenSlotSearchCriteriaDto searchCriteria)
		{
			AppointmentOpenSlotSearch.AppointmentSlotSearchCriteria criteria;

			// Patient requests run the non-exact search and use free-time mode when the calendar
			// has no active template. Staff requests run the exact search with the template flag
			// forced on.
			if (searchCriteria.RequestedByPatient)
			{
				criteria = new AppointmentOpenSlotSearch.AppointmentSlotSearchCriteria
				{
					EndDate = searchCriteria.EndTime,
					StartDate = searchCriteria.StartTime,

					AppointmentTypeIds = new[] { searchCriteria.AppointmentTypeId }.Where(x => x.HasValue).Select(x => x.Value).ToList(),
					CalendarIds = new[] { searchCriteria.CalendarId },

					IsApproximateSearch = true,
					IsExactSearch = false,
					CalendarTemplatePresent = ActiveCalendarTemplatePresent(searchCriteria.CalendarId),
					RequestedByPatient = true
				};
			}
			else
			{
				criteria = new AppointmentOpenSlotSearch.AppointmentSlotSearchCriteria
				{
					EndDate = searchCriteria.EndTime,
					StartDate = searchCriteria.StartTime,

					AppointmentTypeIds = new[] { searchCriteria.AppointmentTypeId }.Where(x => x.HasValue).Select(x => x.Value).ToList(),
					CalendarIds = new[] { searchCriteria.CalendarId },

					IsApproximateSearch = false,
					IsExactSearch = true,
					
					CalendarTemplatePresent = true
				};
			}

			var finder = new AppointmentOpenSlotSearch(_dbContextProvider, criteria);

			return finder.SearchForSlots();
		}

		/// <summary>
		/// True when any template linked to the calendar has started by now and either has no
		/// EndDate or ends at or after now. For example, one that started last week with no end
		/// date counts, but one starting tomorrow does not. Times are compared with local
		/// DateTime.Now.
		/// </summary>
		private bool ActiveCalendarTemplatePresent(Guid calendarId)
		{
			var activeTemplatePresent = false;
			
			using (var context = _dbContextProvider.GetDefaultObjectContext("CalendarRepo"))
			{
				var templates = new RelCalendarCalendarTemplateHeadFactory(context).Find("CalendarUid={0}", calendarId);

				if (templates != null && templates.Count > 0)
				{
					// Sorting by StartDate makes the loop stop at the earliest active template,
					// though the result is the same whichever one is found.
					templates.Sort("StartDate");

					foreach (RelCalendarCalendarTemplateHead template in templates)
					{
						if (DateTime.Compare((DateTime)template.StartDate, DateTime.Now) <= 0)
						{
							// The DB null check on EndDate comes first, because the cast below
							// needs a value.
							if (template.IsDBNullValue("EndDate"))
							{
								activeTemplatePresent = true;
								break;
							}
							else if (DateTime.Compare((DateTime)template.EndDate, DateTime.Now) >= 0)
							{
								activeTemplatePresent = true;
								break;
							}
						}
					}
				}
			}

			return activeTemplatePresent;
		}

		/// <summary>
		/// The lookup picks a calendar from the current user and the selected ids. Guid.Empty means
		/// none was chosen, and the mapper then receives null. The result is always wrapped as
		/// Success.
		/// </summary>
		public CommandResult<CalendarDto?> GetDefaultCalendarForCurrentUser(Guid[] selectedCalendarIds)
		{
			CalendarDto? calendarDto = null;

			using (var context = _dbContextProvider.GetDefaultObjectContext("CalendarRepo"))
			{
				Guid calendarId = _calendarLookup.DetermineCalendarForNewAppointment(context, _currentUserContext.CurrentUser.UserId, selectedCalendarIds);

				var calendarObject = calendarId == Guid.Empty ? null : new ListCalendarFactory(context).FindObject(calendarId);

				calendarDto = _calendarMapper.Map(calendarObject);
			}

			return CommandResult.Success(calendarDto);
		}
	}
}
