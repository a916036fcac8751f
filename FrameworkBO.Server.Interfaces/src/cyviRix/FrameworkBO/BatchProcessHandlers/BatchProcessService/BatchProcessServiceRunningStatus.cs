/*
 * Holds a batch process's percent done and its run state.
 */
namespace cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService
{
    public class BatchProcessServiceRunningStatus
    {
        public int Percent { get; set; }
        public RunningStatuses Status { get; set; }
    }
}
