// Stands in for the connect partner's service (Valvivex Connect appointment reminders), an outside service that can't
// be had here: the partner is never licensed, activated or connected, so the client offers no reminder preferences;
// activating reports false and sending or asking the partner fails with a clear error.
using System;
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Services.Connect.Interfaces;
using cyviRix.FrameworkBO.Services.Connect.Models;

namespace cyviRix.FrameworkBO.Services.Connect
{
    public class ConnectService : IConnectService
    {
        private const string NotAvailable = "The connect partner's service is not available on this server.";

        public Task<bool> Activate()
        {
            return Task.FromResult(false);
        }

        public Task<bool> Deactivate()
        {
            return Task.FromResult(false);
        }

        public Task<ConnectProviderConfiguration> GetConnectProviderConfiguration()
        {
            return Task.FromResult(new ConnectProviderConfiguration());
        }

        public Task<ConnectAppointmentStatus> GetAppointmentStatus(string appointmentId)
        {
            return Fail<ConnectAppointmentStatus>();
        }

        public Task<string> PurgeAppointment(string appointmentId)
        {
            return Fail<string>();
        }

        public Task<bool> SendAppointmentTypes()
        {
            return Fail<bool>();
        }

        public Task<bool> SendLocations()
        {
            return Fail<bool>();
        }

        public Task<bool> SendProviders()
        {
            return Fail<bool>();
        }

        public Task<string> SendAppointment(AppointmentForConnect appointment)
        {
            return Fail<string>();
        }

        private static Task<T> Fail<T>()
        {
            return Task.FromException<T>(new InvalidOperationException(NotAvailable));
        }
    }
}
