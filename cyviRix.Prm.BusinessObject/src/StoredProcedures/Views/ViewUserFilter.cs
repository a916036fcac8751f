// The database's function view ViewUserFilter, written for the data-file store (SQL Server computes the database's view): each saved filter (ListFilter) with its criteria, sort and columns, as the filter bars and the message counts read them; the function's arguments (the filter type and the user) are not passed to a view here, so no filter is the user's default and none carries the user's own link.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewUserFilter : StoredProcedure
    {
        public ViewUserFilter() : base("ViewUserFilter")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewUserFilter));
            foreach (ListFilter filter in new ListFilterFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (DataColumn column in filter.Row.Table.Columns)
                    if (rows.Columns.Contains(column.ColumnName))
                        row[column.ColumnName] = filter.Row[column];
                row["DefaultFilter"] = 0;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
