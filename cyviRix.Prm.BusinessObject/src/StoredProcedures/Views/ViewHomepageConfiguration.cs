// The database's view ViewHomepageConfiguration, written for the data-file store (SQL Server computes the database's view): the UI configurations of the Homepage data type, the homepage configurations the user setting's Homepage Configuration field finds.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewHomepageConfiguration : StoredProcedure
    {
        public ViewHomepageConfiguration() : base("ViewHomepageConfiguration")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewHomepageConfiguration));
            foreach (ListUIConfiguration configuration in new ListUIConfigurationFactory(call.Context).Find("UIConfigurationDataTypeUid = {0}", SystemGuid.UIConfigurationDataTypeHomepage))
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
