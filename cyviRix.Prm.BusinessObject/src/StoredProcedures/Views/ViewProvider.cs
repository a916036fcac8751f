// The database's view ViewProvider, written for the data-file store (SQL Server computes the database's view): each provider with its person's name columns, as the provider find boxes list and name them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewProvider : StoredProcedure
    {
        public ViewProvider() : base("ViewProvider")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewProvider));
            foreach (Provider provider in new ProviderFactory(call.Context).FindAllObjects())
            {
                Person person = provider.Person;
                DataRow row = rows.NewRow();
                row["PersonUid"] = provider.PersonUid;
                foreach (string column in new[] { "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "Inactive" })
                    row[column] = person.Row[column];
                row["FullName"] = person.FullName;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
