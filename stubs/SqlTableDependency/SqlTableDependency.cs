// Stands in for SqlTableDependency (TableDependency.SqlClient), which watches a SQL Server table through
// Service Broker change notifications. There is no SQL Server here: Start and Stop only track the state,
// and no change is ever raised, so OnChanged never fires.
using System;
using TableDependency.SqlClient.Base.Enums;
using TableDependency.SqlClient.Base.EventArgs;

namespace TableDependency.SqlClient.Base.Enums
{
    public enum ChangeType { None, Delete, Insert, Update }

    public enum TableDependencyStatus { None, Started, StopDueToCancellation }
}

namespace TableDependency.SqlClient.Base.EventArgs
{
    public class RecordChangedEventArgs<T> : System.EventArgs where T : class, new()
    {
        public RecordChangedEventArgs(T entity, ChangeType changeType)
        {
            Entity = entity;
            ChangeType = changeType;
        }

        public T Entity { get; }
        public ChangeType ChangeType { get; }
    }
}

namespace TableDependency.SqlClient.Base.Delegates
{
    public delegate void ChangedEventHandler<T>(object sender, RecordChangedEventArgs<T> e) where T : class, new();
}

namespace TableDependency.SqlClient
{
    public class SqlTableDependency<T> : IDisposable where T : class, new()
    {
        public SqlTableDependency(string connectionString, string tableName = null)
        {
            ConnectionString = connectionString;
            TableName = string.IsNullOrEmpty(tableName) ? typeof(T).Name : tableName;
            // The real library names its trigger, queue and service after the table and a fresh guid.
            DataBaseObjectsNamingConvention = TableName + "_" + Guid.NewGuid().ToString("N");
        }

        public event Base.Delegates.ChangedEventHandler<T> OnChanged;

        public string ConnectionString { get; }
        public string TableName { get; }
        public string DataBaseObjectsNamingConvention { get; }
        public TableDependencyStatus Status { get; private set; }

        public void Start()
        {
            if (OnChanged == null)
                throw new InvalidOperationException("No OnChanged handler is registered for table " + TableName + ".");
            Status = TableDependencyStatus.Started;
        }

        public void Stop()
        {
            Status = TableDependencyStatus.StopDueToCancellation;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
