/*
 * Immutable calendar snapshot with optional default provider and service site, which stay
 * Guid.Empty when not given, and a time zone that decides how times are adjusted.
 */
using System;

namespace AppService.DomainLayer.Appointments.Common.Values
{
    public class CalendarValue
    {
        public CalendarValue(Guid id,
                                        string name,
                                        bool inactive,
                                        string timezone,
                                        Guid defaultProviderId = default,
                                        Guid defaultServiceSiteId = default)
        {
            Inactive = inactive;
            Id = id;
            Name = name;
            TimeZone = timezone;
            DefaultProviderId = defaultProviderId;
            DefaultServiceSiteId = defaultServiceSiteId;
        }

        public Guid Id { get; private set; }

        public string Name { get; private set; }

        public bool Inactive { get; private set; }

        public Guid DefaultProviderId { get; private set; }

        public Guid DefaultServiceSiteId { get; private set; }

        public string TimeZone { get; private set; }

        /// <summary>
        /// Without a time zone, ToLocalTime converts to the server's local time, treating
        /// Unspecified as UTC; with a time zone, only the Kind becomes Unspecified, so 14:00 stays
        /// 14:00.
        /// </summary>
        public DateTime AdjustToCalendarTimeZone(DateTime dateTime)
        {
            return string.IsNullOrWhiteSpace(TimeZone)
                ? dateTime.ToLocalTime()
                : DateTime.SpecifyKind(dateTime, DateTimeKind.Unspecified);
        }
    }
}
