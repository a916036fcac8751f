// The database's view ViewInsurancePromiseSearch, written for the data-file store (SQL Server computes the database's view): each insurance payer promise with its contact's name, first phone and e-mail, and the payer and plan of its contact (the insurance promise filter lists it).
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewInsurancePromiseSearch : StoredProcedure
    {
        public ViewInsurancePromiseSearch() : base("ViewInsurancePromiseSearch")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewInsurancePromiseSearch));
            foreach (InsurancePayerPromise promise in new InsurancePayerPromiseFactory(call.Context).FindAllObjects())
            {
                InsurancePayerContact contact = promise.InsurancePayerContact;
                if (contact == null)
                    continue;
                DataRow row = rows.NewRow();
                foreach (string column in new[] { "InsurancePromiseUid", "InsurancePayerContactUid", "ExternalID", "Amount", "PromiseMade", "PromisedBy", "Notes", "IsBroken", "IsCompleted" })
                    row[column] = promise.Row[column];
                row["ContactName"] = ViewInsurancePayerContact.FullName(contact);
                row["CorporationUid"] = contact.Row["CorporationUid"];
                row["InsurancePayer"] = (object)contact.Corporation?.Name ?? DBNull.Value;
                row["InsurancePlan"] = (object)contact.InsurancePlan?.Name ?? DBNull.Value;
                row["Phone1"] = contact.Row["Phone1"];
                row["PhoneNumber"] = (object)contact.Phone1?.PhoneNumber ?? DBNull.Value;
                row["PhoneType"] = (object)contact.Phone1?.PhoneType ?? DBNull.Value;
                row["Email1"] = contact.Row["Email1"];
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
