// The database's view ViewInsurancePayerContact, written for the data-file store (SQL Server computes the database's view): each insurance payer contact with its payer's and plan's names, its gender and its full name, as the contact find boxes list and name them.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewInsurancePayerContact : StoredProcedure
    {
        public ViewInsurancePayerContact() : base("ViewInsurancePayerContact")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewInsurancePayerContact));
            foreach (InsurancePayerContact contact in new InsurancePayerContactFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "InsurancePayerContactUid", "ExternalID", "Title", "FirstName", "MiddleName", "LastName", "Suffix", "Name", "AkaFirstName",
                                                  "AkaLastName", "Email1", "Email2", "Notes", "Inactive", "Phone1", "Phone2", "CorporationUid", "InsurancePlanUid" })
                    row[column] = contact.Row[column];
                row["Gender"] = (object)contact.Gender?.Name ?? DBNull.Value;
                row["InsurancePayer"] = (object)contact.Corporation?.Name ?? DBNull.Value;
                row["InsurancePlan"] = (object)contact.InsurancePlan?.Name ?? DBNull.Value;
                row["FullName"] = FullName(contact);
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        /// <summary>"Last, First Middle" as a person's full name reads; a contact with no person's name is known by its Name.</summary>
        internal static object FullName(InsurancePayerContact contact)
        {
            string fullName = contact.LastName ?? string.Empty;
            if (!string.IsNullOrEmpty(contact.FirstName))
                fullName += (fullName.Length > 0 ? ", " : string.Empty) + contact.FirstName;
            if (!string.IsNullOrEmpty(contact.MiddleName))
                fullName += " " + contact.MiddleName;
            if (fullName.Length == 0)
                fullName = contact.Name;
            return (object)fullName ?? DBNull.Value;
        }
    }
}
