// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Smo, Microsoft.SqlServer.ConnectionInfo):
// the types DatabaseCommon calls. There is no SQL Server here, so every call that would reach the server
// throws ConnectionFailureException naming the server and the call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Common
{
    public class ConnectionFailureException : Exception
    {
        public ConnectionFailureException(string message) : base(message) { }

        internal static ConnectionFailureException For(string serverName, string call)
        {
            return new ConnectionFailureException(string.Format(
                "Failed to connect to server {0} ({1}): SQL Server is not available on this machine.", serverName, call));
        }
    }

    public class ServerConnection
    {
        public ServerConnection(string serverInstance) { ServerInstance = serverInstance; }

        public string ServerInstance { get; }
        public string DatabaseName { get; set; }
        /// <summary>
        /// A new ServerConnection starts with StatementTimeout 0 here; in SMO it starts at 600
        /// seconds.
        /// </summary>
        public int StatementTimeout { get; set; }
        public event SqlInfoMessageEventHandler InfoMessage;

        public object ExecuteScalar(string sqlCommand)
        {
            throw ConnectionFailureException.For(ServerInstance, "ExecuteScalar");
        }
    }

    public class ServerMessageEventArgs : EventArgs
    {
        public SqlError Error { get; }
    }

    public delegate void ServerMessageEventHandler(object sender, ServerMessageEventArgs e);
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public enum SqlServerVersion { Version80, Version90, Version100, Version105, Version110, Version120, Version130, Version140, Version150 }
    public enum DeviceType { LogicalDevice, Tape, File, Pipe, VirtualDevice, Url }
    public enum BackupTruncateLogType { TruncateOnly, NoTruncate, Truncate }
    public enum BackupActionType { Database, Files, Log }

    public class PercentCompleteEventArgs : ServerMessageEventArgs
    {
        public int Percent { get; }
    }

    public delegate void PercentCompleteEventHandler(object sender, PercentCompleteEventArgs e);

    public class Server
    {
        public Server(ServerConnection serverConnection) { ConnectionContext = serverConnection; }
        public Server(string name) : this(new ServerConnection(name)) { }

        public ServerConnection ConnectionContext { get; }
        public string Name => ConnectionContext.ServerInstance;

        public DatabaseCollection Databases => throw ConnectionFailureException.For(Name, "Databases");
        public Settings Settings => throw ConnectionFailureException.For(Name, "Settings");
        public Information Information => throw ConnectionFailureException.For(Name, "Information");

        public void KillProcess(int processId)
        {
            throw ConnectionFailureException.For(Name, "KillProcess");
        }
    }

    public class Settings
    {
        public string DefaultFile { get; }
        public string BackupDirectory { get; }
    }

    public class Information
    {
        public string MasterDBPath { get; }
    }

    public class DatabaseCollection : IEnumerable<Database>
    {
        public Database this[string name] => null;
        public bool Contains(string name) => false;
        public IEnumerator<Database> GetEnumerator() => ((IEnumerable<Database>)new Database[0]).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Database
    {
        public string Name { get; }
        public bool IsAccessible { get; }
        public bool IsUpdateable { get; }
        public bool IsSystemObject { get; }
        public DateTime LastBackupDate { get; }
        public TableCollection Tables { get; }

        public DataSet ExecuteWithResults(string sqlCommand)
        {
            throw ConnectionFailureException.For(Name, "ExecuteWithResults");
        }

        public void ExecuteNonQuery(string sqlCommand)
        {
            throw ConnectionFailureException.For(Name, "ExecuteNonQuery");
        }

        public void Drop()
        {
            throw ConnectionFailureException.For(Name, "Drop");
        }
    }

    public class TableCollection
    {
        public int Count => 0;
        public Table this[string name] => null;
        public bool Contains(string name) => false;
    }

    public class Table
    {
        public ColumnCollection Columns { get; }
    }

    public class ColumnCollection
    {
        public bool Contains(string name) => false;
        public Column this[int index] => null;
    }

    public class Column
    {
        public bool Nullable { get; }
    }

    public class BackupDeviceList
    {
        private readonly List<string> devices = new List<string>();
        /// <summary>
        /// The device type is ignored and only the name is kept, unlike SMO, which keeps each
        /// device with its type.
        /// </summary>
        public void AddDevice(string name, DeviceType deviceType) { devices.Add(name); }
    }

    public class Backup
    {
        public BackupDeviceList Devices { get; } = new BackupDeviceList();
        public BackupTruncateLogType LogTruncation { get; set; }
        public BackupActionType Action { get; set; }
        public string Database { get; set; }
        /// <summary>
        /// None of these three events is ever raised here.
        /// </summary>
        public event PercentCompleteEventHandler PercentComplete;
        public event ServerMessageEventHandler Complete;
        public event ServerMessageEventHandler Information;

        public void SqlBackup(Server srv)
        {
            // The ConnectionFailureException comes out directly; SMO's SqlBackup reports a failed
            // backup as a FailedOperationException, with the connection error as its inner
            // exception.
            throw ConnectionFailureException.For(srv.Name, "Backup of " + Database);
        }
    }
}
