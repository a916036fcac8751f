/*
 * Contract for working with an external connect service: activating or deactivating the link,
 * reading its configuration, pushing appointment types, locations, providers and appointments, and
 * querying or purging one appointment by id.
 */
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Services.Connect.Models;

namespace cyviRix.FrameworkBO.Services.Connect.Interfaces
{
    public interface IConnectService
    {
        Task<bool> Activate();
        Task<bool> Deactivate();
        Task<ConnectAppointmentStatus> GetAppointmentStatus(string appointmentId);
        Task<ConnectProviderConfiguration> GetConnectProviderConfiguration();
        Task<string> PurgeAppointment(string appointmentId);
        Task<bool> SendAppointmentTypes();
        Task<bool> SendLocations();
        Task<bool> SendProviders();
        Task<string> SendAppointment(AppointmentForConnect appointment);
    }
}
