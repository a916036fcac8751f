using System;
using System.Collections.Generic;

namespace AppService.Core.Models.SystemStatus
{
    /// <summary>The vendor's system status as its status service reports it (and as it is cached here).</summary>
    public partial class SystemStatusOutageDetails
    {
        /// <summary>Operational, PartialOutage, MajorOutage, or Unknown when the status service can't be reached.</summary>
        public string Indication { get; set; }
        public string Message { get; set; }
        public List<SystemStatusOutageDto> Outages { get; set; }
        public DateTime? RetrievedAt { get; set; }
    }

    public partial class SystemStatusOutageDto
    {
        public string Description { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>Minor or Major.</summary>
        public string Severity { get; set; }
        public DateTime? StartTime { get; set; }
        public string Title { get; set; }
    }

    public partial class SystemStatusOutagesDto
    {
        public string Indication { get; set; }
        public string Message { get; set; }
        public List<SystemStatusOutageDto> Outages { get; set; }
        public DateTime? RetrievedAt { get; set; }
    }
}
