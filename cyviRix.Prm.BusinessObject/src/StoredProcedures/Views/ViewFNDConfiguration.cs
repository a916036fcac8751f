// The database's view ViewFNDConfiguration, written for the data-file store (SQL Server computes the database's view): the UI configurations of the FND data type, the note (FND) configurations the user setting's FND Config field finds.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewFNDConfiguration : StoredProcedure
    {
        public ViewFNDConfiguration() : base("ViewFNDConfiguration")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewFNDConfiguration));
            foreach (ListUIConfiguration configuration in new ListUIConfigurationFactory(call.Context).Find("UIConfigurationDataTypeUid = {0}", SystemGuid.UIConfigurationDataTypeFND))
            {
                DataRow row = rows.NewRow();
                foreach (DataColumn column in rows.Columns.Cast<DataColumn>().Where(c => configuration.Row.Table.Columns.Contains(c.ColumnName)))
                    row[column] = configuration.Row[column.ColumnName];
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
