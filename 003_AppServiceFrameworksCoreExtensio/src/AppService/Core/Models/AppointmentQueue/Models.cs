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
        public Dictionary<string, string> Parameters { get; set; }
        public List<Guid> SecurityIds { get; set; }
    }

    public partial class ActionMenuDetailsDto
    {
    }

    public partial class ActionMenuRequestData
    {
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
    }

    public partial class AppointmentQueueDetailListDto
    {
        public EDDResultStatusDto EDDResultStatus { get; set; }
    }

    public partial class AppointmentQueueRequestDto
    {
        public List<Guid> CalendarIds { get; set; }
        public DateTime? EndDate { get; set; }
        public bool FetchAll { get; set; }
        public DateTime? StartDate { get; set; }
    }

    public partial class AppointmentRoomUpdateRequest
    {
    }

    public partial class AppointmentStatusUpdateRequest
    {
    }

    public partial class VisitAppointmentChangedDto
    {
        public Guid? AppointmentId { get; set; }
    }
}
