/*
 * Models appointments for reading, searching and updating. AppointmentDto is the pageable list
 * row, through IPaginable, with flat patient fields. The blocking-event, event, group-visit and
 * patient-visit DTOs each carry a calendar, status, financial center, blocked-slot behavior, notes
 * and a ScheduleType. Of these four, only the group-visit and patient-visit DTOs add a provider,
 * service site and IsVisitCompleted, and a group visit lists several patients, each with its own
 * status. The search DTOs filter by dates, patient, provider or site, and
 * AppointmentStatusUpdateDto records a status change with who made it and when.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Models.DashBoard;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.Appointments
{
    public partial class AppointmentDto : global::AppService.Core.Repositories.IPaginable
    {
        public string Address { get; set; }
        /// <summary>
        /// Age is stored apart from BirthDate, which is a string rather than a DateTime, so its
        /// format is whatever the producer wrote.
        /// </summary>
        public int Age { get; set; }
        public AppointmentStatusDto AppointmentStatus { get; set; }
        public AppointmentTypeDto AppointmentType { get; set; }
        public Guid? AppointmentTypeId { get; set; }
        public string BirthDate { get; set; }
        public CalendarDto Calendar { get; set; }
        public DateTime Date { get; set; }
        public DateTime EndDate { get; set; }
        public string Gender { get; set; }
        public Guid Id { get; set; }
        public bool IsRead { get; set; }
        public bool? IsVisitCompleted { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// PatientId is nullable, so a row may have no patient. ProviderId and ServiceSiteId are
        /// plain Guids, and an unset one reads as Guid.Empty.
        /// </summary>
        public Guid? PatientId { get; set; }
        public string PhoneNumber { get; set; }
        public Guid ProviderId { get; set; }
        public string Reason { get; set; }
        public ScheduleTypes ScheduleType { get; set; }
        public Guid ServiceSiteId { get; set; }
        /// <summary>
        /// StartDate is nullable, while Date and EndDate are not and read as DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime? StartDate { get; set; }
    }

    public partial class AppointmentSearchDto
    {
        /// <summary>
        /// Nullable paging values, so a search can leave page and page size to the handler.
        /// </summary>
        public int? CurrentPage { get; set; }
        public DateTime? EndDateTime { get; set; }
        public Guid? PatientId { get; set; }
        public int? PerPage { get; set; }
        public Guid? ProviderId { get; set; }
        public DateTime? StartDateTime { get; set; }
        /// <summary>
        /// Named in lower camel case, unlike its neighbours; renaming it changes the member name
        /// that any name-based binding sees.
        /// </summary>
        public bool? sortDescending { get; set; }
    }

    public partial class AppointmentStatusUpdateDto
    {
        /// <summary>
        /// All four members are lower camel case and non-nullable, so an update always carries an
        /// appointment, a status, a modifying user and a time.
        /// </summary>
        public Guid appointmentId { get; set; }
        public Guid appointmentStatusId { get; set; }
        public Guid lastModifiedByUid { get; set; }
        public DateTime lastModifiedDate { get; set; }
    }

    public partial class BlockingEventAppointmentDto
    {
        public AppointmentStatusDto AppointmentStatus { get; set; }
        public AppointmentTypeDto AppointmentType { get; set; }
        public CalendarDto Calendar { get; set; }
        public DateTime EndDate { get; set; }
        public FinancialCenterDto FinancialCenter { get; set; }
        /// <summary>
        /// Defaults to None, the enum's first value, when unset.
        /// </summary>
        public BlockedSlotBehavior HandleBlockedSlot { get; set; }
        public Guid Id { get; set; }
        public bool IsInvalid { get; set; }
        public string Notes { get; set; }
        public PhoneNumberDto PhoneNumber { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Each of these DTOs keeps its own ScheduleType, so nothing here ties the class to one
        /// value.
        /// </summary>
        public ScheduleTypes ScheduleType { get; set; }
        public DateTime StartDate { get; set; }
    }

    public partial class EventAppointmentDto
    {
        public AppointmentStatusDto AppointmentStatus { get; set; }
        public CalendarDto Calendar { get; set; }
        public DateTime EndDate { get; set; }
        public FinancialCenterDto FinancialCenter { get; set; }
        public BlockedSlotBehavior HandleBlockedSlot { get; set; }
        public Guid Id { get; set; }
        public bool IsInvalid { get; set; }
        public string Notes { get; set; }
        public string Reason { get; set; }
        public ScheduleTypes ScheduleType { get; set; }
        public DateTime StartDate { get; set; }
    }

    public partial class FacilityPortalPatientAppointmentSearchDto
    {
        /// <summary>
        /// DateOfBirth, FirstName and LastName are typed object, so any value binds and a reader
        /// must check what it got.
        /// </summary>
        public object DateOfBirth { get; set; }
        public DateTime? EndDate { get; set; }
        public object FirstName { get; set; }
        public object LastName { get; set; }
        public string[] ProgramIds { get; set; }
        public Guid? ServiceSiteId { get; set; }
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// A nullable id, paired with StartDate and EndDate as another way to bound the search.
        /// </summary>
        public Guid? TimespanId { get; set; }
    }

    public partial class GroupVisitAppointmentDto
    {
        public AppointmentStatusDto AppointmentStatus { get; set; }
        public AppointmentTypeDto AppointmentType { get; set; }
        public CalendarDto Calendar { get; set; }
        public DateTime EndDate { get; set; }
        public FinancialCenterDto FinancialCenter { get; set; }
        public BlockedSlotBehavior HandleBlockedSlot { get; set; }
        public Guid Id { get; set; }
        public bool IsInvalid { get; set; }
        public bool? IsVisitCompleted { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Each listed patient carries its own AppointmentStatus, apart from the visit's
        /// AppointmentStatus.
        /// </summary>
        public List<GroupVisitAppointmentDto.GroupVisitPatientDto> Patients { get; set; }
        public PhoneNumberDto PhoneNumber { get; set; }
        public ProviderDto Provider { get; set; }
        public string Reason { get; set; }
        public ScheduleTypes ScheduleType { get; set; }
        public ServiceSiteDto ServiceSite { get; set; }
        public DateTime StartDate { get; set; }

        public partial class GroupVisitPatientDto
        {
            /// <summary>
            /// AccountId is nullable while PatientId is not; Name is kept beside FirstName and
            /// LastName.
            /// </summary>
            public Guid? AccountId { get; set; }
            public AppointmentStatusDto AppointmentStatus { get; set; }
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string Name { get; set; }
            public Guid PatientId { get; set; }
        }
    }

    public partial class PatientAppointmentOpenSlotsSearchDto
    {
        /// <summary>
        /// Only the appointment type is optional; the date bounds are plain DateTimes.
        /// </summary>
        public Guid? AppointmentTypeId { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime StartDate { get; set; }
    }

    public partial class PatientAppointmentSearchDto
    {
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Defaults to 0 when unset.
        /// </summary>
        public int FetchLimit { get; set; }
        public SortDirectionEnum SortDirection { get; set; }
        public DateTime StartDate { get; set; }
    }

    public partial class PatientAppointmentSearchResultDto
    {
        /// <summary>
        /// Type, provider, site and status come back as display strings rather than ids or nested
        /// DTOs.
        /// </summary>
        public Guid AppointmentId { get; set; }
        public string AppointmentType { get; set; }
        public DateTime Date { get; set; }
        public string PatientName { get; set; }
        public string RenderingProvider { get; set; }
        public string ServiceSite { get; set; }
        public string Status { get; set; }
    }

    public partial class PatientVisitAppointmentDto
    {
        public AppointmentStatusDto AppointmentStatus { get; set; }
        public AppointmentTypeDto AppointmentType { get; set; }
        public CalendarDto Calendar { get; set; }
        public DateTime EndDate { get; set; }
        public FinancialCenterDto FinancialCenter { get; set; }
        public BlockedSlotBehavior HandleBlockedSlot { get; set; }
        public Guid Id { get; set; }
        public bool IsInvalid { get; set; }
        public bool? IsVisitCompleted { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Inside this class, PatientDto resolves to the nested
        /// PatientVisitAppointmentDto.PatientDto declared in NestedTypes.cs, not to the Patients
        /// namespace type, because C# finds nested types before using-imported ones.
        /// </summary>
        public PatientDto Patient { get; set; }
        public PhoneNumberDto PhoneNumber { get; set; }
        public ProviderDto Provider { get; set; }
        public string Reason { get; set; }
        public ScheduleTypes ScheduleType { get; set; }
        public ServiceSiteDto ServiceSite { get; set; }
        public DateTime StartDate { get; set; }
    }

    public partial class RoomRequestDto
    {
        public bool IncludeInactive { get; set; }
        /// <summary>The service sites whose rooms are asked for (with the rooms of no site); none asks for every room.</summary>
        public List<Guid> ServiceSiteIds { get; set; }
    }
}
