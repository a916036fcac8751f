// Stands in for the Neo ORM: data-store commands (stored procedures and SQL text with parameters).
// They describe SQL for SQL Server; the stand-in data store cannot run them (see ObjectContext.ExecuteNonQuery).
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    public interface IDataStoreCommand
    {
        string CommandText { get; }
        CommandType CommandType { get; set; }
        IList<IDataParameter> Parameters { get; }
    }

    /// <summary>The SQL Server a data store stands for.</summary>
    public interface ISqlDataStore : IDataStore
    {
        string Database { get; }
        string DatabaseServer { get; }
        string ConnectionString { get; }

        /// <summary>The result sets of a stored procedure (needs SQL Server).</summary>
        DataSet FetchDataSet(string storedProcedure, params object[] nameValuePairs);
    }

    /// <summary>A data store of objects held in memory.</summary>
    public interface IObjectStore
    {
        DataSet DataSet { get; }
        ObjectTable ObjectTable { get; }
    }
}

namespace Neo.Database
{
    public interface IDbImplementationFactory
    {
    }

    public class DbDataParameter : IDataParameter
    {
        public DbDataParameter() { }

        public DbDataParameter(string name, object value)
        {
            ParameterName = name;
            Value = value is NeoDate n ? (n.HasValue ? (object)n.DateTime : DBNull.Value) : value ?? DBNull.Value;
        }

        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public bool IsNullable => true;
        public string ParameterName { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public object Value { get; set; }
    }

    public class DataStoreCommand : IDataStoreCommand
    {
        public DataStoreCommand() : this(null) { }

        public DataStoreCommand(string commandText)
        {
            CommandText = commandText;
            CommandType = CommandType.StoredProcedure;
        }

        public string CommandText { get; set; }
        public string Command { get => CommandText; set => CommandText = value; }
        public CommandType CommandType { get; set; }
        public int CommandTimeout { get; set; } = 30;
        public int Timeout { get => CommandTimeout; set => CommandTimeout = value; }
        public IList<IDataParameter> Parameters { get; } = new List<IDataParameter>();

        public void AddParameter(string name, object value) => Parameters.Add(new DbDataParameter(name, value));

        public override string ToString() => CommandText;
    }

    /// <summary>A stored procedure (or SQL text) run through ObjectContext.ExecuteNonQuery/ExecuteScalar.</summary>
    public class DbObjectContextCommand : DataStoreCommand
    {
        public DbObjectContextCommand(string commandText) : base(commandText) { }
    }
}
