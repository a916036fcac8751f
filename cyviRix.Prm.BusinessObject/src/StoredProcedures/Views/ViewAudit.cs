// The database's view ViewAudit, written for the data-file store (SQL Server computes the database's view): each audit entry with the names of its user and patient, as the audit trail lists and filters them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewAudit : StoredProcedure
    {
        public ViewAudit() : base("ViewAudit")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewAudit));
            foreach (Audit audit in new AuditFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (DataColumn column in rows.Columns.Cast<DataColumn>().Where(c => audit.Row.Table.Columns.Contains(c.ColumnName)))
                    row[column] = audit.Row[column.ColumnName];
                row["Inactive"] = false;
                row["UserName"] = (object)new PersonFactory(call.Context).FindObject(audit.UserUid)?.FullName ?? DBNull.Value;
                row["PatientName"] = (object)new PersonFactory(call.Context).FindObject(audit.PatientUid)?.FullName ?? DBNull.Value;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
