namespace cyviRix.JobEngine.Crosscutting
{
    /// <summary>
    /// The job engine's state as the client shows it: No when it is not asked (the app server is not
    /// connected), NotRunning when no engine serves the database, Monitoring or Restart from the
    /// app server (its last pass over the schedules succeeded or failed), Running and Alert from
    /// the client's own view of them.
    /// </summary>
    public enum JobEngineStatus
    {
        No,
        NotRunning,
        Running,
        Alert,
        Monitoring,
        Restart
    }
}
