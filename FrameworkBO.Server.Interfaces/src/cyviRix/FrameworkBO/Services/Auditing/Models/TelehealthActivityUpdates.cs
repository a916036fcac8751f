using System.Collections.Generic;

namespace cyviRix.FrameworkBO.Services.Auditing.Models
{
    /// <summary>
    /// The telehealth activities after a poll anchor.
    /// </summary>
    public class TelehealthActivityUpdates
    {
        public List<ActivityDetailDto> ActivityList { get; set; } = new List<ActivityDetailDto>();
    }
}
