/*
 * Holds one connect appointment status as its raw response text.
 */
namespace cyviRix.FrameworkBO.Services.Connect.Models
{
    public class ConnectAppointmentStatus
    {
        public string RawResponse { get; set; }
    }
}
