// The database's view ViewMasterPharmacy, written for the data-file store (SQL Server computes the database's view): each master pharmacy of the pharmacy directory with its clearinghouse's name and its address's parts (the pharmacy editor's master pharmacy field finds them).
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewMasterPharmacy : StoredProcedure
    {
        public ViewMasterPharmacy() : base("ViewMasterPharmacy")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewMasterPharmacy));
            foreach (MasterPharmacy pharmacy in new MasterPharmacyFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                // These eleven columns are copied as stored, DBNull included.
                foreach (string column in new[] { "MasterPharmacyUid", "Inactive", "Name", "ExternalID", "Notes", "PharmacyClearinghouseUid", "PartnerAccount", "IsFaxOnly", "CrossStreet", "MailOrderEnabled", "PharmacyID" })
                    row[column] = pharmacy.Row[column];
                // The DBNull check comes first, so the typed property is read only when a value
                // exists. A present code is written as its ToString text, and SpecialtyID goes
                // into the SpecialtyIDCode column.
                row["ServiceLevelCode"] = pharmacy.IsDBNullValue("ServiceLevelCode") ? DBNull.Value : (object)pharmacy.ServiceLevelCode.ToString();
                row["SpecialtyIDCode"] = pharmacy.IsDBNullValue("SpecialtyID") ? DBNull.Value : (object)pharmacy.SpecialtyID.ToString();
                // A pharmacy with no clearinghouse gets a DBNull clearinghouse name.
                row["PharmacyClearinghouseName"] = (object)pharmacy.PharmacyClearinghouse?.Name ?? DBNull.Value;
                Address address = pharmacy.Address;
                // A missing address, or one whose IsEmpty is true, leaves all six address columns
                // DBNull.
                if (address != null && !address.IsEmpty)
                {
                    row["Address"] = address.FullAddressSingleLine;
                    row["Address1"] = address.Address1;
                    row["Address2"] = address.Address2;
                    row["City"] = address.City;
                    row["State"] = address.State;
                    row["Zip"] = address.Zip;
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
