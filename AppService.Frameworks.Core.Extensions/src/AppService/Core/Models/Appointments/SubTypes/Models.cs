/*
 * Defines the small DTOs that appointment models nest: accounts, statuses, types, calendars,
 * financial centers, providers, care types, rooms, service sites and phone numbers, most of them
 * an Id with a name and often an ExternalId. PatientAppointmentDto combines several of them into a
 * patient's appointment, with the service site exposed as VisitLocation.
 */
using System;

namespace AppService.Core.Models.Appointments.SubTypes
{
    public partial class AccountDto
    {
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class AppointmentStatusDto
    {
        public string Color { get; set; }
        public string Description { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// Marks whether the status counts as a cancellation.
        /// </summary>
        public bool IsCanceledStatus { get; set; }
    }

    public partial class AppointmentTypeDto
    {
        public string Color { get; set; }
        public string Description { get; set; }
        public int Duration { get; set; }
        public string ExternalId { get; set; }
        /// <summary>
        /// Set on types used for group visits; AppointmentTypeDto is the only place this flag
        /// lives.
        /// </summary>
        public bool GroupVisit { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class CalendarDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The calendar's time zone as a string name; nothing here converts times with it.
        /// </summary>
        public string TimeZone { get; set; }
    }

    public partial class FinancialCenterDto
    {
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class PatientAppointmentDto
    {
        public Guid AppointmentId { get; set; }
        public AppointmentStatusDto AppointmentStatus { get; set; }
        public AppointmentTypeDto AppointmentType { get; set; }
        public CalendarDto Calendar { get; set; }
        public DateTime EndDateTime { get; set; }
        public bool? IsVisitCompleted { get; set; }
        /// <summary>
        /// A plain Guid, so an appointment with no message reads as Guid.Empty.
        /// </summary>
        public Guid MessageId { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        public ProviderDto Provider { get; set; }
        public string Reason { get; set; }
        public ScheduleTypes ScheduleType { get; set; }
        public DateTime StartDateTime { get; set; }
        public ServiceSiteDto VisitLocation { get; set; }
    }

    public partial class PhoneNumberDto
    {
        public string PhoneNumber { get; set; }
        /// <summary>
        /// The phone type id is nullable, and its name is carried beside it.
        /// </summary>
        public Guid? PhoneTypeId { get; set; }
        public string PhoneTypeName { get; set; }
    }

    public partial class ProviderCareTypeDto
    {
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class ProviderDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }

    public partial class RoomDto
    {
        /// <summary>
        /// An int order for listing rooms, kept apart from the name.
        /// </summary>
        public int DisplayOrder { get; set; }
        public string ExternalId { get; set; }
        public Guid Id { get; set; }
        /// <summary>
        /// RoomRequestDto.IncludeInactive decides whether rooms with this flag set are asked for.
        /// </summary>
        public bool Inactive { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public short RoomType { get; set; }
        /// <summary>
        /// Nullable: a room with no site is the case RoomRequestDto describes as returned alongside
        /// the requested sites.
        /// </summary>
        public Guid? ServiceSiteId { get; set; }
    }

    public partial class ServiceSiteDto
    {
        public string Address1 { get; set; }
        public string City { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneType { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
}
