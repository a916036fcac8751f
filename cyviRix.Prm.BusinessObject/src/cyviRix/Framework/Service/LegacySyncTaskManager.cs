namespace cyviRix.Framework.Service
{
    /// <summary>
    /// The sync task manager for tasks written against a DBContext given by the caller.
    /// </summary>
    public class LegacySyncTaskManager : SyncTaskManager
    {
    }
}
