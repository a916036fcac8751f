// The database's view ViewInsuranceCarrier, written for the data-file store (SQL Server computes the database's view): each insurance carrier with its corporation's name, address and first phone (the carrier pickers read it).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// Each carrier becomes one row. Any column this method does not set stays DBNull, because the
    /// table starts with no rows and only the columns of the ViewInsuranceCarrier business object.
    /// </summary>
    public class ViewInsuranceCarrier : StoredProcedure
    {
        public ViewInsuranceCarrier() : base("ViewInsuranceCarrier")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewInsuranceCarrier));
            foreach (InsuranceCarrier carrier in new InsuranceCarrierFactory(call.Context).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                row["CorporationUid"] = carrier.CorporationUid;
                row["Inactive"] = carrier.Inactive;
                // A null ExternalID or Notes is stored as DBNull, the DataRow form of a missing
                // value.
                row["ExternalID"] = (object)carrier.ExternalID ?? DBNull.Value;
                row["Notes"] = (object)carrier.Notes ?? DBNull.Value;
                // An unset ICD10Date becomes DBNull; a set one is stored as its DateTime.
                row["ICD10Date"] = carrier.ICD10Date.HasValue ? (object)carrier.ICD10Date.DateTime : DBNull.Value;
                Corporation corporation = carrier.Corporation;
                // A carrier with no corporation keeps Name and every address and phone column
                // DBNull. The address and the phone are then checked separately, so a corporation
                // can fill one group and leave the other empty.
                if (corporation != null)
                {
                    row["Name"] = corporation.Name;
                    Address address = corporation.Address;
                    if (address != null)
                    {
                        row["Address"] = address.FullAddressSingleLine;
                        row["Address1"] = address.Address1;
                        row["Address2"] = address.Address2;
                        row["City"] = address.City;
                        row["State"] = address.State;
                        row["Zip"] = address.Zip;
                    }
                    Phone phone = corporation.Phone1;
                    if (phone != null)
                    {
                        row["Phone1"] = phone.PhoneAndType;
                        row["PhoneNumber"] = phone.PhoneNumber;
                        row["PhoneType"] = phone.PhoneType;
                        // Stores the digits-only form of the same number that PhoneNumber holds,
                        // so searches can match regardless of punctuation.
                        row["PhoneNumber1Scrubbed"] = Digits(phone.PhoneNumber);
                    }
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        /// <summary>The number's digits only, as phone searches compare them.</summary>
        internal static object Digits(string number)
        {
            // A null number gives DBNull. Otherwise only the characters that pass char.IsDigit are
            // kept, so "(555) 123-4567" gives "5551234567". An empty or digit-free number gives an
            // empty string, not DBNull.
            return number == null ? DBNull.Value : (object)new string(number.Where(char.IsDigit).ToArray());
        }
    }
}
