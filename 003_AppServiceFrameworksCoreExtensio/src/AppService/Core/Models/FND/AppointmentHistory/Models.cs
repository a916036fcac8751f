using System;

namespace AppService.Core.Models.FND.AppointmentHistory
{
    public partial class AppointmentHistoryDto
    {
        public string Calendar { get; set; }
        public string Day { get; set; }
        public string Duration { get; set; }
        public string Provider { get; set; }
        public string Reason { get; set; }
        public DateTime StartDate { get; set; }
        public string StartTime { get; set; }
        public string Status { get; set; }
        public string Type { get; set; }
    }

    public partial class AppointmentHistoryDtos
    {
    }

    public partial class AppointmentStatusIdsDto
    {
    }
}
