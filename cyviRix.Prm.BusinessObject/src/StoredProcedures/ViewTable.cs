// What the procedures and views written for the data-file store share: the empty table of a view's columns that they fill.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    internal static class ViewTable
    {
        /// <summary>An empty table of the view's columns, named as the view; every column but its key takes nulls.</summary>
        public static DataTable Empty(Type view)
        {
            var map = ObjectContext.EntityMapFactory.GetMap(view);
            DataTable rows = map.CreateDataTable();
            rows.TableName = map.TableName;
            foreach (DataColumn column in rows.Columns.Cast<DataColumn>().Where(c => !rows.PrimaryKey.Contains(c)))
                column.AllowDBNull = true;
            return rows;
        }
    }
}
