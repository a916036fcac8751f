using System;
using System.Linq;
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Connect.Interfaces;
using cyviRix.FrameworkBO.Services.Connect.Models;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Connect
{
    /// <summary>
    /// The Valvivex Connect job's work with the connect partner: the initial sync sends the practice's appointment
    /// types, locations and providers; then each upcoming appointment (not cancelled, from now on) is sent, and its
    /// status asked. The source gives the appointment the partner takes (AppointmentForConnect) no members, so none of
    /// an appointment's data can go into it: no appointment is sent, and each is logged as not sent.
    /// </summary>
    public class ValvivexConnectJobProcessor : IValvivexConnectJobProcessor
    {
        private readonly IConnectService _connectService;
        private readonly IAppServerDbContext _dbContextProvider;

        public ValvivexConnectJobProcessor(IConnectService connectService, IAppServerDbContext dbContextProvider)
        {
            _connectService = connectService;
            _dbContextProvider = dbContextProvider;
        }

        public async Task<bool> ProcessInitialSyncAsync(ILog log)
        {
            bool sent = await _connectService.SendAppointmentTypes() && await _connectService.SendLocations() && await _connectService.SendProviders();
            log.Info("ValvivexConnectJob - initial sync " + (sent ? "sent" : "not sent"));
            return sent;
        }

        public Task<bool> ProcessUpcommingAppointmentsAsync(ILog log)
        {
            Guid[] appointments = UpcomingAppointments();
            foreach (Guid appointmentUid in appointments)
                log.Warn("ValvivexConnectJob - appointment " + appointmentUid + " not sent: the connect appointment model carries no data of an appointment");
            return Task.FromResult(appointments.Length == 0);
        }

        public async Task<bool> ProcessStatusUpdatesAsync(ILog log)
        {
            foreach (Guid appointmentUid in UpcomingAppointments())
            {
                ConnectAppointmentStatus status = await _connectService.GetAppointmentStatus(appointmentUid.ToString());
                log.Debug("ValvivexConnectJob - appointment " + appointmentUid + " status " + status);
            }
            return true;
        }

        private Guid[] UpcomingAppointments()
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(ValvivexConnectJobProcessor)))
                return new AppointmentFactory(context).Find("StartDateTime >= {0}", DateTime.Now).Where(a => a.AppointmentStatus == null || !a.AppointmentStatus.IsCanceledStatus).Select(a => a.AppointmentUid).ToArray();
        }
    }
}
