/*
 * Describes a schedule slot by appointment type, start time, end time and duration, all held as
 * short values.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;

    public interface IScheduleEvent
    {
        short Duration { get; }
        Guid AppointmentTypeUid { get; }
        short StartTime { get; }
        short EndTime { get; }
        Guid Uid { get; }
    }
}
