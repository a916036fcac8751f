using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Service
{
    /// <summary>
    /// Polling server task {xml data}: imports an XML data file with T-SQL into the database. That needs SQL
    /// Server, which the Neo stand-in data store does not provide, so the task fails naming it.
    /// </summary>
    public class ImportTSql : IServiceTask
    {
        public bool Cancel { get; set; }

        public string StatusMessage { get; private set; } = string.Empty;

        public int StatusPercentComplete { get; private set; }

        public object Start(object[] parameters, IContext[] contexts)
        {
            StatusMessage = "The T-SQL import needs SQL Server.";
            throw new Neo.Core.SqlServerRequiredException("ImportTSql (T-SQL import of an XML data file)");
        }
    }
}
