// The database's view ViewFindUser, written for the data-file store (SQL Server computes the database's view): each user (UserPRM) with its person's names, as the user find boxes list and name them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewFindUser : StoredProcedure
    {
        public ViewFindUser() : base("ViewFindUser")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewFindUser));
            foreach (UserPRM user in new UserPRMFactory(call.Context).FindAllObjects())
            {
                Person person = new PersonFactory(call.Context).FindObject(user.PersonUid);
                if (person == null)
                    continue;
                DataRow row = rows.NewRow();
                row["PersonUid"] = user.PersonUid;
                row["Login"] = (object)user.Login ?? DBNull.Value;
                row["Inactive"] = user.Inactive;
                row["ExternalID"] = (object)user.ExternalID ?? DBNull.Value;
                foreach (string column in new[] { "Prefix", "FirstName", "MiddleName", "LastName", "Suffix", "AkaFirstName", "AkaLastName", "Notes" })
                    row[column] = person.Row[column];
                row["FormattedInternalName"] = (object)person.InternalName ?? DBNull.Value;
                row["Type"] = "User";
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
