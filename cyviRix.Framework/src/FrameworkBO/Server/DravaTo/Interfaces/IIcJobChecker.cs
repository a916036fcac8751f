using ApplicationServer.Interfaces.Jobs;

namespace FrameworkBO.Server.DravaTo.Interfaces
{
    /// <summary>
    /// Decides whether a premium patient portal job may run now (the jobs return at once when it
    /// may not), and resets its schedule's run-immediately flag.
    /// </summary>
    public interface IIcJobChecker
    {
        bool CanRunJob(IJobHost jobHost, string jobName);

        void ResetJobScheduleRunImmediately();
    }
}
