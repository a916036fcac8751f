/*
 * Lists how a booking treats blocked slots and the kinds of schedule entry an appointment can be.
 */
namespace AppService.Core.Models.Appointments
{
    public enum BlockedSlotBehavior
    {
        None,
        PreventOverlapping
    }

    public enum ScheduleTypes
    {
        AppointmentHold,
        AppointmentSlot,
        Arrived,
        BlockedTime,
        BlockingEvent,
        Completed,
        Confirmed,
        Event,
        GroupVisit,
        NormalSchedule,
        PatientVisit,
        RequestConfirm
    }
}
