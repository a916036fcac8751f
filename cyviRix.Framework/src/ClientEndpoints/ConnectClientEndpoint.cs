/*
 * Exposes the Connect service to callers as blocking methods. Each method starts the matching task
 * on the injected IConnectService, waits on it and returns its result, so the caller's thread is
 * held until the service finishes. If a task faults, Wait throws an AggregateException that wraps
 * the service's error, so failures reach callers as exceptions rather than as a false or null
 * return.
 */
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Connect.Interfaces;
using cyviRix.FrameworkBO.Services.Connect.Models;
using System.Threading.Tasks;

namespace cyviRix.Framework.ClientEndpoints
{
    public class ConnectClientEndpoint : IConnectClientEndpoint
    {
        private readonly IConnectService _connectService;

        /// <summary>
        /// The service is the only state and every method uses it; this constructor does not check
        /// it for null.
        /// </summary>
        public ConnectClientEndpoint(IConnectService connectService)
        {
            _connectService = connectService;
        }

        public bool Activate()
        {
            Task<bool> task = _connectService.Activate();
            task.Wait();
            return task.Result;
        }

        public bool Deactivate()
        {
            Task<bool> task = _connectService.Deactivate();
            task.Wait();
            return task.Result;
        }

        public ConnectProviderConfiguration GetConnectProviderConfiguration()
        {
            Task<ConnectProviderConfiguration> task = _connectService.GetConnectProviderConfiguration();
            task.Wait();
            return task.Result;
        }

        public string SendAppointment(AppointmentForConnect appointment)
        {
            Task<string> task = _connectService.SendAppointment(appointment);
            task.Wait();
            return task.Result;
        }

        public string PurgeAppointment(string appointmentId)
        {
            Task<string> task = _connectService.PurgeAppointment(appointmentId);
            task.Wait();
            return task.Result;
        }

        public bool SendAppointmentTypes()
        {
            Task<bool> task = _connectService.SendAppointmentTypes();
            task.Wait();
            return task.Result;
        }

        public bool SendLocations()
        {
            Task<bool> task = _connectService.SendLocations();
            task.Wait();
            return task.Result;
        }

        public bool SendProviders()
        {
            Task<bool> task = _connectService.SendProviders();
            task.Wait();
            return task.Result;
        }

        /// <summary>
        /// Unlike the other methods, this one returns only the RawResponse text of the status
        /// object, not the object itself.
        /// </summary>
        public string GetAppointmentStatus(string appointmentId)
        {
            Task<ConnectAppointmentStatus> task = _connectService.GetAppointmentStatus(appointmentId);
            task.Wait();
            return task.Result.RawResponse;
        }
    }
}
