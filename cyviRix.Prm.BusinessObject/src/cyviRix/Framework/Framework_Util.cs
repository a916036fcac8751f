using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework
{
    /// <summary>
    /// Methods the client runs on the server through SyncTaskManagerClient.StartSyncTaskWithMethod.
    /// </summary>
    public static class Framework_Util
    {
        /// <summary>
        /// The next number for a table's numbered column (see GetExternalId).
        /// </summary>
        public static int ExternalID(IDBContext dbContext, string table, string column)
        {
            return GetExternalId.Next(dbContext, table, column);
        }
    }
}
