namespace cyviRix.FrameworkBO.BatchProcessHandlers.BatchProcessService
{
    /// <summary>The run state of a batch process.</summary>
    public enum RunningStatuses
    {
        None,
        /// <summary>Not running.</summary>
        Idle,
        /// <summary>Started.</summary>
        Start,
        /// <summary>Running its first step.</summary>
        First,
        Canceled
    }
}
