using System.Data;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using Neo.Database;

namespace cyviRix.Framework.DB
{
    /// <summary>
    /// SQL Server settings of the app server and stored procedures run on a PRM database.
    /// </summary>
    public static class SqlLib
    {
        public static ServerRuntimeContext ServerRuntimeContext { get; set; }

        /// <summary>
        /// Max Pool Size of the connections opened outside Neo (0: the provider's default).
        /// </summary>
        public static int SqlServer_MaxPool { get; set; }

        /// <summary>
        /// Runs the stored procedure (no parameters) in an object context named applicationComponent;
        /// returns the rows it changed.
        /// </summary>
        public static int ExecuteStoredProcedure(IDBContext dbContext, string applicationComponent, string storedProcedure, int timeoutSeconds, bool useTransaction)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(applicationComponent, true))
            {
                DbObjectContextCommand command = new DbObjectContextCommand(storedProcedure);
                command.CommandType = CommandType.StoredProcedure;
                command.Timeout = timeoutSeconds;
                return objectContext.ExecuteNonQuery(command);
            }
        }
    }
}
