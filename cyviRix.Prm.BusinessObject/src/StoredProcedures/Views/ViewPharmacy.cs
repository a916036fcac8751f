// The database's view ViewPharmacy, written for the data-file store (SQL Server computes the database's view): each pharmacy of the practice with its address's parts and phones, and what its master pharmacy of the directory gives it (clearinghouse, pharmacy ID, fax-only, mail order), as the pharmacy pickers list and search them.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewPharmacy : StoredProcedure
    {
        public ViewPharmacy() : base("ViewPharmacy")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewPharmacy));
            // Each pharmacy of the list gives one row, inactive ones included, since Inactive is
            // shown as a column rather than filtered on.
            foreach (ListPharmacy pharmacy in new ListPharmacyFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                row["PharmacyUid"] = pharmacy.PharmacyUid;
                row["Name"] = pharmacy.Row["Name"];
                row["Inactive"] = pharmacy.Row["Inactive"];
                Address address = pharmacy.Address;
                // The address columns are filled only for an address that exists and isn't
                // IsEmpty. Otherwise all eight keep the value the new row was made with.
                if (address != null && !address.IsEmpty)
                {
                    row["Address"] = address.FullAddressSingleLine;
                    row["Address1"] = address.Address1;
                    row["Address2"] = address.Address2;
                    row["City"] = address.City;
                    row["State"] = address.State;
                    row["Zip"] = address.Zip;
                    row["Country"] = address.Country;
                    // StreetAddress joins only the non-empty lines, with one space. For example,
                    // "12 Main St" and "" give "12 Main St", while adding "Suite 4" gives "12 Main
                    // St Suite 4".
                    row["StreetAddress"] = string.Join(" ", new[] { address.Address1, address.Address2 }.Where(s => !string.IsNullOrEmpty(s)));
                }
                Phone[] phones = { pharmacy.Phone1, pharmacy.Phone2, pharmacy.Phone3 };
                for (int i = 0; i < phones.Length; i++)
                {
                    // An empty phone is skipped without shifting the others. For example, an empty
                    // Phone2 and a set Phone3 leave the 2 columns unset and fill the 3 columns.
                    if (phones[i] == null || phones[i].IsEmpty)
                        continue;
                    row["Phone" + (i + 1)] = phones[i].PhoneAndType;
                    row["PhoneNumber" + (i + 1)] = phones[i].PhoneNumber;
                    row["PhoneTypeName" + (i + 1)] = phones[i].PhoneType;
                }
                // Only the first phone is scrubbed. When it is null or empty, null is passed on
                // instead of its number.
                row["PhoneNumberScrubbed"] = ViewInsuranceCarrier.Digits(phones[0] == null || phones[0].IsEmpty ? null : phones[0].PhoneNumber);
                MasterPharmacy master = pharmacy.MasterPharmacy;
                // Without a master pharmacy, the clearinghouse, pharmacy ID, fax-only and mail
                // order columns all stay unset.
                if (master != null)
                {
                    foreach (string column in new[] { "PharmacyClearinghouseUid", "PartnerAccount", "IsFaxOnly", "CrossStreet", "MailOrderEnabled", "PharmacyID" })
                        row[column] = master.Row[column];
                    row["PharmacyClearinghouseName"] = (object)master.PharmacyClearinghouse?.Name ?? DBNull.Value;
                    // Both codes are shown as text, and as DBNull when their column is null,
                    // rather than as the typed values.
                    row["ServiceLevelCode"] = master.IsDBNullValue("ServiceLevelCode") ? DBNull.Value : (object)master.ServiceLevelCode.ToString();
                    row["SpecialtyIDCode"] = master.IsDBNullValue("SpecialtyID") ? DBNull.Value : (object)master.SpecialtyID.ToString();
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
