// The database's view ViewResponsibleParty, written for the data-file store (SQL Server computes the database's view): each account responsible party with the name, contact and identity columns of its person (or its corporation's name), what the patients of its accounts owe on their superbills, and what is left of its payer credits (the responsible party pickers read it).
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    /// <summary>
    /// The table's columns come from ViewTable.Empty for the matching business-object type, and
    /// each AccountResponsibleParty adds exactly one row. A party whose Person is set and found
    /// gets the person branch; any other party gets the corporation branch.
    /// </summary>
    public class ViewResponsibleParty : StoredProcedure
    {
        public ViewResponsibleParty() : base("ViewResponsibleParty")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            ObjectContext oc = call.Context;
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewResponsibleParty));
            foreach (AccountResponsibleParty party in new AccountResponsiblePartyFactory(oc).FindAllObjects())
            {
                DataRow row = rows.NewRow();
                row["AccountResponsiblePartyUid"] = party.AccountResponsiblePartyUid;
                row["PersonUid"] = party.Row["PersonUid"];
                row["CorporationUid"] = party.Row["CorporationUid"];
                // The person's key is used when PersonUid is set, else the corporation's. A party
                // with both keys set is therefore keyed by its person.
                row["ResponsiblePartyUid"] = party.IsDBNullValue("PersonUid") ? party.Row["CorporationUid"] : party.Row["PersonUid"];
                row["Name"] = party.Name;
                // Casting to object lets ?? fall back to DBNull.Value, so a party with no
                // collection status gets a null cell instead of failing.
                row["CollectionStatusName"] = (object)party.CollectionStatus?.Name ?? DBNull.Value;
                // Testing the column first means an empty PersonUid never loads a Person. A set
                // key for which party.Person yields null also falls into the corporation branch
                // below.
                Person person = party.IsDBNullValue("PersonUid") ? null : party.Person;
                if (person != null)
                {
                    row["Type"] = "Person";
                    foreach (string column in new[] { "Inactive", "Prefix", "FirstName", "MiddleName", "Suffix", "LastName", "Email1", "GenderUid", "Birthdate", "Deathdate", "SocialSecurityNumber", "DriverLicenseState", "DriverLicenseNumber", "MaritalStatusUid", "AkaFirstName", "AkaLastName" })
                        row[column] = person.Row[column];
                    row["AkaName"] = (object)person.AkaFullNameOnly ?? DBNull.Value;
                    Address address = person.Address1;
                    // Without an address, the five address columns keep the table's defaults.
                    if (address != null)
                    {
                        row["Address1"] = address.Address1;
                        row["Address2"] = address.Address2;
                        row["City"] = address.City;
                        row["State"] = address.State;
                        row["Zip"] = address.Zip;
                    }
                    // PhoneNumberScrubbed holds the number as ViewInsuranceCarrier.Digits returns
                    // it. Neither phone column is set when the person has no Phone1.
                    if (person.Phone1 != null)
                    {
                        row["PhoneNumber"] = person.Phone1.PhoneNumber;
                        row["PhoneNumberScrubbed"] = ViewInsuranceCarrier.Digits(person.Phone1.PhoneNumber);
                    }
                }
                else
                {
                    row["Type"] = "Corporation";
                    // When no corporation is found, Inactive is false, so that party reads as
                    // active.
                    row["Inactive"] = party.Corporation != null && party.Corporation.Inactive;
                }
                // This adds up the Patient part of each entry Statements.Owing returns for the
                // party. For example, entries of 40 and 15 give 55, and no entries give 0.
                row["PersonBalanceAll"] = Statements.Owing(oc, party.AccountResponsiblePartyUid, false).Sum(o => o.Patient);
                row["PayerCreditBalance"] = Statements.PayerCredits(oc, party.AccountResponsiblePartyUid, Guid.Empty);
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
