/*
 * Opens a COM connection to the FDB database for screening and dosing data. The constructor reads
 * the server and database names from an "FDB" object context and builds a trusted connection
 * string from them, with a pool limit added when one is configured. Dispose clears and releases
 * the COM object. After that, Connection returns null.
 */
using FDBDataConnection;
using FrameworkBO.MobileNeo;
using cyviRix.Framework.Context;
using cyviRix.Framework.DB;
using Neo.Core;
using System;
using System.Runtime.InteropServices;

namespace AppService.DataAccessLayer.Common.FirstDataBank
{
    /// <summary>
    /// Context for accessing FirstDataBank dosing data.
    /// </summary>
    public class FdbContext : IFdbContext, IDisposable
    {
        private FDBConnection _fdbConnection;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="context"></param>
        public FdbContext(DBContext context)
        {
            string connectionString = string.Empty;
            // The object context is used only to read the server and database names, and it is
            // disposed right away.
            using (var objectContext = context.GetObjectContext("FDB", true))
            {
                connectionString = "driver={SQL Server};" +
                    string.Format("Server={0};Database={1};Trusted_Connection=yes;", ((ISqlDataStore)objectContext.DbDataStore).DatabaseServer, ((ISqlDataStore)objectContext.DbDataStore).Database);
            }

            // The pool size is appended only when SqlServer_MaxPool is positive; for example, 50
            // adds "Max Pool Size=50".
            if (SqlLib.SqlServer_MaxPool > 0)
                connectionString += string.Format(";Max Pool Size={0}", SqlLib.SqlServer_MaxPool);

            int logLevel = 15;
            int maxLogSize = 30;

            _fdbConnection = new FDBConnectionClass();
            // The user and password are empty because the connection string uses Windows
            // authentication. The log settings are passed by ref.
            _fdbConnection.SetConnection("FDBScreeningDosing", connectionString, "", "", ref logLevel, ref maxLogSize, true);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            // The null check and the reset below let Dispose run more than once without touching a
            // released object.
            if (_fdbConnection != null)
            {
                _fdbConnection.ClearConnection();
                Marshal.ReleaseComObject(_fdbConnection);
                _fdbConnection = null;
            }
        }

        /// <summary>
        /// Our FDB Connection.
        /// </summary>
        public FDBConnection Connection => _fdbConnection;
    }
}
