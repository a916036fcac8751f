/*
 * Read-only calendar settings: identity, owning patient center, start, end and display-interval
 * values, booking level, default provider and service site, and display, request and inactive
 * flags. It also exposes time zone, audit fields, its object context, template relation and
 * utilities.
 */
using Neo.Core;
using System;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
	public interface ICalendar
	{
		System.Guid CalendarUid { get; }
		string ExternalID { get; }
		string Name { get; }
		string Notes { get; }
		System.Guid PatientCenterUid { get; }
		short StartTime { get; }
		short EndTime { get; }
		short DisplayInterval { get; }
		short BookingLevel { get; }
		System.Guid DefaultProviderUid { get; }
		bool DisplayProviderName { get; }
		System.Guid DefaultServiceSiteUid { get; }
		bool AllowPatientRequest { get; }
		bool Inactive { get; }
		string TimeZone { get; }
		DateTime LastModifiedDate { get; }
		System.Guid LastModifiedByUid { get; }
        Neo.Core.ObjectContext Context { get; }
        RelCalendarCalendarTemplateHeadRelation RelCalendarCalendarTemplateHeadCalendar { get; }
        CalendarUtilities CalendarUtilities { get; }
    }
}
