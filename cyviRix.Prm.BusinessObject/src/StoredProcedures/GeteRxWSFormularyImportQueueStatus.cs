// The database's stored procedure GeteRxWSFormularyImportQueueStatus, written for the data-file store (SQL Server runs the database's T-SQL):
// answers, one cell, whether the formulary import queue still holds files not yet processed; while it does the formulary download waits
// (024 FormularyDirectoryBase.FormularyImportQueueStatus) and the formulary imports go on.
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class GeteRxWSFormularyImportQueueStatus : StoredProcedure
    {
        public GeteRxWSFormularyImportQueueStatus() : base("GeteRxWSFormularyImportQueueStatus")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable status = new DataTable();
            status.Columns.Add("Status", typeof(bool));
            status.Rows.Add(new eRxWSFormularyImportQueueFactory(call.Context).Find("Processed = {0}", false).Any());
            call.Return(status);
        }
    }
}
