namespace AppService.Core.Models.EventDrivenData
{
    public enum TableModelTypes
    {
        AppointmentQueue,
        Patient,
        VisitNote
    }
}
