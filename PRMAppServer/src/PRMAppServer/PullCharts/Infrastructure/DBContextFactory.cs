/*
 * Implements IDBContextFactory by building a fresh DBContext from the given server and database
 * names on every call.
 */
using cyviRix.Framework.Context;

namespace PRMAppServer.PullCharts.Infrastructure
{
    public class DBContextFactory : Interfaces.IDBContextFactory
    {
        public DBContext Create(string sqlServer, string database)
            => new DBContext(sqlServer, database);
    }
}
