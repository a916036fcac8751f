using System;
using System.Data.SqlClient;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using Neo.Core;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// A PRM database named by its SQL Server and database name.
    /// </summary>
    [Serializable]
    public class DBContext : ServerContext, IDBContext
    {
        public DBContext(string server, string database)
        {
            Server = server ?? string.Empty;
            Database = database ?? string.Empty;
        }

        /// <summary>
        /// From a connection string with Data Source and Initial Catalog.
        /// </summary>
        public DBContext(string connectString)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectString);
            Server = builder.DataSource;
            Database = builder.InitialCatalog;
        }

        public string Database { get; }

        public string ConnectString
        {
            get
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
                {
                    DataSource = Server,
                    InitialCatalog = Database,
                    IntegratedSecurity = true
                };
                return builder.ConnectionString;
            }
        }

        /// <summary>
        /// The database as a string that new DBContext(string) reads back.
        /// </summary>
        public string DBContextString
        {
            get { return ConnectString; }
        }

        public ObjectContext GetObjectContext(string applicationComponent, bool serverSide = false, ICompositionRoot contextContainer = null)
        {
            return ObjectContextFactory.CreateDefaultObjectContext(this, applicationComponent);
        }

        public override string ToString()
        {
            return Server + "." + Database;
        }
    }
}
