// Stands in for the T-SQL import of SQL Server, which the Neo data store (stubs/Neo) does not have: the polling server
// task {xml data} that imports an XML data file with T-SQL into the database fails naming SQL Server.
using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Service
{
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
