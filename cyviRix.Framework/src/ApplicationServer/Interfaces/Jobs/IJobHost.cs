using cyviRix.Prm.BusinessObject;

namespace ApplicationServer.Interfaces.Jobs
{
    /// <summary>
    /// What the job engine gives a job while it runs: the history row of this run, the schedule's
    /// parameters, and the progress the job reports.
    /// </summary>
    public interface IJobHost
    {
        JobHistory JobHistory { get; }

        string JobParams { get; }

        string StatusMessage { get; set; }

        int StatusPercentComplete { get; set; }
    }
}
