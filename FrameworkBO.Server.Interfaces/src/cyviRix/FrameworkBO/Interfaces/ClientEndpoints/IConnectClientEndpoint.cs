/*
 * Declares control of an external connection: activating and deactivating it, reading its provider
 * configuration, sending appointment types, locations and providers, and querying or purging an
 * appointment by its string id.
 */
using cyviRix.FrameworkBO.Services.Connect.Models;

namespace cyviRix.FrameworkBO.Interfaces.ClientEndpoints
{
    public interface IConnectClientEndpoint
    {
        bool Activate();
        bool Deactivate();
        ConnectProviderConfiguration GetConnectProviderConfiguration();
        string PurgeAppointment(string appointmentId);
        bool SendAppointmentTypes();
        bool SendLocations();
        bool SendProviders();
        string GetAppointmentStatus(string appointmentId);
    }
}
