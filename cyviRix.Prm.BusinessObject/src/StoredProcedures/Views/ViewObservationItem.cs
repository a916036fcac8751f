using System.Data;
using Neo.Core;
// The database's view ViewObservationItem, written for the data-file store (SQL Server computes the database's view): each observation item with the columns the observation screens read; a panel's own label and order stay on its RelObservationCustomUser rows.

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewObservationItem : StoredProcedure
    {
        public ViewObservationItem() : base("ViewObservationItem")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewObservationItem));
            foreach (ListObservationItem item in new ListObservationItemFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "ObservationItemUid", "ExternalID", "Name", "ControlTypeUid" })
                    row[column] = item.Row[column];
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
