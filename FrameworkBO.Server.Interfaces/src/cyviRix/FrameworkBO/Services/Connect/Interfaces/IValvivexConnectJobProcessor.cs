/*
 * Contract for three connect job steps; each logs to the supplied ILog and reports success as a
 * bool.
 */
using System.Threading.Tasks;
using log4net;

namespace cyviRix.FrameworkBO.Services.Connect.Interfaces
{
    public interface IValvivexConnectJobProcessor
    {
        Task<bool> ProcessUpcommingAppointmentsAsync(ILog log);
        Task<bool> ProcessStatusUpdatesAsync(ILog log);
        Task<bool> ProcessInitialSyncAsync(ILog log);
    }
}
