using cyviRix.Framework.Context;

namespace PRMAppServer.PullCharts.Interfaces
{
    /// <summary>
    /// Interface for creating database contexts.
    /// </summary>
    public interface IDBContextFactory
    {
        /// <summary>
        /// Creates a new DBContext instance.
        /// </summary>
        /// <param name="sqlServer">SQL Server instance.</param>
        /// <param name="database">Database name.</param>
        /// <returns>New DBContext instance.</returns>
        DBContext Create(string sqlServer, string database);
    }
}
