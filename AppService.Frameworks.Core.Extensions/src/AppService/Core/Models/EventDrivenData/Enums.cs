/*
 * Lists table kinds for change checks; AppointmentQueue comes first and is the default.
 */
namespace AppService.Core.Models.EventDrivenData
{
    public enum TableModelTypes
    {
        AppointmentQueue,
        Patient,
        VisitNote,
        Appointment,
        Message,
        HospitalRound,
        Visit
    }
}
