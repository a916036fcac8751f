/*
 * Holds the time base and repeat interval of one JobSchedule row, as read by
 * GetSynchronizationDetails.
 */
using System;

namespace ZalmeVan.Database
{
    public class JobScheduleDto
    {
        public Guid JobScheduleTimeBaseUid { get; set; }
        public string JobRepeatInterval { get; set; }
    }
}
