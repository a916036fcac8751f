/*
 * Shapes the appointment queue exchange. AppointmentQueueRequestDto asks for calendars over a date
 * range, optionally tied to an event-driven data profile. AppointmentQueueDetailListDto returns
 * the appointments with an EDD result status and an IsLimited flag. The room and status update
 * requests each change one appointment by id. The action menu types describe menu entries and pair
 * a chosen entry with the ids sent along with it.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.EventDrivenData;

namespace AppService.Core.Models.AppointmentQueue
{
    public partial class ActionMenuDetailDto
    {
        public string ActionName { get; set; }
        public string MenuText { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Named string parameters for the entry, keyed by string.
        /// </summary>
        public Dictionary<string, string> Parameters { get; set; }
        /// <summary>
        /// The security ids attached to the menu entry.
        /// </summary>
        public List<Guid> SecurityIds { get; set; }
    }

    public partial class ActionMenuDetailsDto
    {
        /// <summary>
        /// Starts as an empty list, so callers can add to it without a null check, though it can
        /// still be set to null.
        /// </summary>
        public List<ActionMenuDetailDto> ActionMenuDetails { get; set; } = new List<ActionMenuDetailDto>();
    }

    public partial class ActionMenuRequestData
    {
        /// <summary>
        /// Every id is nullable, so a request sets only those that apply to the chosen action.
        /// </summary>
        public Guid? AppointmentId { get; set; }
        public Guid? ExternalPatientId { get; set; }
        public Guid? MessageId { get; set; }
        public Guid? PatientId { get; set; }
        public Guid? ProviderId { get; set; }
        public Guid? ServiceSiteId { get; set; }
        public Guid? WaitingListDetailId { get; set; }
    }

    public partial class ActionMenuRequestDto
    {
        public ActionMenuDetailDto ActionMenuDetail { get; set; }
        public ActionMenuRequestData ActionMenuRequestData { get; set; }
    }

    public partial class AppointmentQueueDetailDto
    {
        public Guid AppointmentId { get; set; }
        public string AppointmentStatusName { get; set; }
        /// <summary>
        /// Names are kept beside nullable ids, so a row can show a status or type name without a
        /// lookup.
        /// </summary>
        public Guid? AppointmentStatusId { get; set; }
        public string AppointmentTypeName { get; set; }
        public Guid? AppointmentTypeId { get; set; }
        public Guid? CalendarId { get; set; }
        public string CalendarName { get; set; }
        /// <summary>
        /// Nullable, unlike the scheduled start and end times, so an appointment can have no
        /// check-in or discharge time.
        /// </summary>
        public DateTime? CheckedInDateTime { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public DateTime? DischargedDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public string GenderInitial { get; set; }
        public Guid? PatientId { get; set; }
        public string PatientName { get; set; }
        public string PhoneNumber { get; set; }
        public Guid? ProviderId { get; set; }
        public string ProviderName { get; set; }
        public string Reason { get; set; }
        public Guid? RoomId { get; set; }
        public string RoomName { get; set; }
        /// <summary>
        /// A short code held beside RoomId and RoomName.
        /// </summary>
        public short RoomOccupancyStatus { get; set; }
        public DateTime ScheduledDateTime { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class AppointmentQueueDetailListDto
    {
        /// <summary>
        /// Starts empty, so a result with no appointments has an empty list rather than null.
        /// </summary>
        public List<AppointmentQueueDetailDto> Appointments { get; set; } = new List<AppointmentQueueDetailDto>();
        public EDDResultStatusDto EDDResultStatus { get; set; }
        /// <summary>True when the day holds more of the queue's appointments than the result limit let through.</summary>
        public bool IsLimited { get; set; }
    }

    public partial class AppointmentQueueRequestDto
    {
        public List<Guid> CalendarIds { get; set; }
        /// <summary>
        /// Both dates are nullable, so the range can be open at either end.
        /// </summary>
        public DateTime? EndDate { get; set; }
        public bool FetchAll { get; set; }
        /// <summary>The client's event-driven data profile, when it asks to be told only of changes.</summary>
        public Guid? ProfileId { get; set; }
        public DateTime? StartDate { get; set; }
    }

    public partial class AppointmentRoomUpdateRequest
    {
        public Guid AppointmentId { get; set; }
        /// <summary>The room the patient is taken to; none takes the patient out of the room.</summary>
        public Guid? RoomId { get; set; }
    }

    public partial class AppointmentStatusUpdateRequest
    {
        public Guid AppointmentId { get; set; }
        /// <summary>
        /// Not nullable, unlike RoomId in the room request, so every status update names a status;
        /// an unset one reads as Guid.Empty.
        /// </summary>
        public Guid AppointmentStatusId { get; set; }
    }

    public partial class VisitAppointmentChangedDto
    {
        public Guid? AppointmentId { get; set; }
    }
}
