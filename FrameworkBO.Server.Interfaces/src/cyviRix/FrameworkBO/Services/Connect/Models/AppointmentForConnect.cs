namespace cyviRix.FrameworkBO.Services.Connect.Models
{
    /// <summary>
    /// An appointment sent to the connect (reminder) provider.
    /// </summary>
    public class AppointmentForConnect
    {
    }
}
