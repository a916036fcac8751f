/*
 * Converts calendar business objects into DTOs. A template day slot becomes a
 * CalendarTemplateDaySlotDto, and ListCalendar, ICalendar and the domain calendar value each
 * become a CalendarDto with the same three fields.
 */
using System;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Models.Calendars;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using DomainCalendarValue = AppService.DomainLayer.Appointments.Common.Values.CalendarValue;

namespace AppService.DataAccessLayer.Calendars
{
	public class CalendarMapper :
		ITypeMapper<TemplateDaySlot, CalendarTemplateDaySlotDto>,
		ITypeMapper<ListCalendar, CalendarDto>,
		ITypeMapper<ICalendar, CalendarDto>
	{
		/// <summary>
		/// The slot's UID becomes Id, and its start and end times become Date and EndDate. Blocking
		/// and the appointment type are copied through unchanged.
		/// </summary>
		public CalendarTemplateDaySlotDto Map(TemplateDaySlot templateDaySlot)
		{
			return new CalendarTemplateDaySlotDto
			{
				AppointmentType = templateDaySlot.AppointmentType,
				AppointmentTypeUid = templateDaySlot.AppointmentTypeUid,
				Blocking = templateDaySlot.Blocking,
				Id = templateDaySlot.CalendarTemplateDaySlotUid,
				Date = templateDaySlot.StartDateTime,
				EndDate = templateDaySlot.EndDateTime
			};
		}

		public CalendarDto Map(ListCalendar calendar)
		{
			return new CalendarDto
			{
				TimeZone = calendar.TimeZone,
				Name = calendar.Name,
				Id = calendar.CalendarUid
			};
		}

		public CalendarDto Map(ICalendar calendar)
		{
			return new CalendarDto
			{
				TimeZone = calendar.TimeZone,
				Name = calendar.Name,
				Id = calendar.CalendarUid
			};
		}

		/// <summary>
		/// This overload belongs to none of the ITypeMapper interfaces the class implements, so it
		/// is reached only by direct calls. The domain value's Id maps to Id.
		/// </summary>
		public CalendarDto Map(DomainCalendarValue calendar)
		{
			return new CalendarDto
			{
				TimeZone = calendar.TimeZone,
				Name = calendar.Name,
				Id = calendar.Id
			};
		}
	}
}
