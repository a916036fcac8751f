/*
 * Four flags on the connect provider's state: activated, connected, job activated and licensed.
 */
namespace cyviRix.FrameworkBO.Services.Connect.Models
{
    public class ConnectProviderConfiguration
    {
        public bool IsActivated { get; set; }
        public bool IsConnected { get; set; }
        public bool IsJobActivated { get; set; }
        public bool IsLicensed { get; set; }
    }
}
