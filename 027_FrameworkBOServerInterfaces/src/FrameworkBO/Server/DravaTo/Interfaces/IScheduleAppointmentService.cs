namespace FrameworkBO.Server.DravaTo.Interfaces
{
    public interface IScheduleAppointmentService
    {
    }
}
