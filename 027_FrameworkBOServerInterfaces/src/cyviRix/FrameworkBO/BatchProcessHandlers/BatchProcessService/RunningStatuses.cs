namespace cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService
{
    public enum RunningStatuses
    {
        None
    }
}
