// What the statement procedures and views (InsertStatementBatchDetailSuperbill, StatementResponsiblePartyPayerCredits,
// the responsible party's statement header ViewStatementResponsiblePartyStringDates and ViewStatementResponsibleParty_MainAccount,
// and its line items LoadStatementLineItemExcludeZeroBalance and LoadStatementLineItemExcludeZeroBalance_MainAccount) read
// of the data file: the superbills of a responsible party's accounts (or of its main account only) that still owe money,
// with their insurance and patient balances from the ledger; the header of the party's statement (the practice as its
// sender and payee, the party, the dates and what is owed); and each superbill's line items: a header, a charge for
// each procedure with the payments and adjustments taken off it, and a subtotal of what is left.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    internal static class Statements
    {
        internal class Owed
        {
            public Superbill Superbill;
            public decimal Insurance;
            public decimal Patient;
        }

        /// <summary>The superbills of the party's accounts (of its main account only) with an insurance or patient balance.</summary>
        public static List<Owed> Owing(ObjectContext oc, Guid partyUid, bool mainAccountOnly)
        {
            DataTable balances = ViewTable.Empty(typeof(AR_ViewSuperbillAggregate));
            return new AccountFactory(oc).Find("AccountResponsiblePartyUid = {0}", partyUid).Cast<Account>()
                .Where(a => !mainAccountOnly || a.IsMain)
                .SelectMany(a => new SuperbillFactory(oc).Find("AccountUid = {0}", a.AccountUid).Cast<Superbill>())
                .Select(s =>
                {
                    DataRow row = LoadResponsiblePartySuperbills.AggregateRow(balances, s);
                    return new Owed { Superbill = s, Insurance = (decimal)row["AssignedLiabilityBalance"], Patient = (decimal)row["UnAssignedLiabilityBalance"] };
                })
                .Where(o => o.Insurance != 0m || o.Patient != 0m)
                .ToList();
        }

        /// <summary>What is left of the payer credits of the party's deposits (of the financial center only, when given).</summary>
        public static decimal PayerCredits(ObjectContext oc, Guid partyUid, Guid financialCenterUid)
        {
            return -new AR_LedgerDetailFactory(oc).Find("PayerCreditUid != {0} AND PayerCredit.Deposit.DepositUid != {0}", null).Cast<AR_LedgerDetail>()
                .Where(d => d.PayerCredit.Deposit.ResponsiblePartyUid == partyUid && (financialCenterUid == Guid.Empty || d.FinancialCenterUid == financialCenterUid))
                .Sum(d => d.Amount);
        }

        /// <summary>
        /// The party's statement header: the practice sends it (Customer) and is paid (RemitTo: its pay-to service site, else
        /// its address), the party's name and contact, today's date and the due date of the practice's due days, and what
        /// the party's superbills owe (the patient's part is due).
        /// </summary>
        public static DataRow Header(DataTable rows, AccountResponsibleParty party, bool mainAccountOnly)
        {
            ObjectContext oc = party.Context;
            DataRow row = rows.NewRow();
            row["RPUid"] = party.AccountResponsiblePartyUid;
            PracticeSettings settings = PracticeSettings.GetPracticeSettings(oc, true);
            if (settings != null)
            {
                Set(row, "CustomerName", settings.Name);
                Set(row, "Customer", settings.MainAddress);
                Set(row, "CustomerPhone", settings.MainPhone.PhoneNumber);
                Set(row, "RemitToName", settings.GetRemitToName());
                Set(row, "RemitTo", settings.PayToServiceSite != null ? settings.PayToServiceSite.Address : settings.MainAddress);
                Set(row, "DueDate", DateTime.Today.AddDays(settings.StatementDueDays).ToString("d", CultureInfo.InvariantCulture));
            }
            Set(row, "RPID", party.ExternalID);
            Set(row, "RPName", party.Name);
            Person person = party.IsDBNullValue("PersonUid") ? null : party.Person;
            if (person != null)
            {
                Set(row, "RP", person.Address1);
                Set(row, "RPEmail1", person.Email1);
                Set(row, "RPPhone1", person.Phone1.PhoneNumber);
                Set(row, "RPLanguage", person.Language?.Name);
            }
            Set(row, "StatementDate", DateTime.Today.ToString("d", CultureInfo.InvariantCulture));
            List<Owed> owed = Owing(oc, party.AccountResponsiblePartyUid, mainAccountOnly);
            decimal patient = owed.Sum(o => o.Patient), insurance = owed.Sum(o => o.Insurance);
            row["AmountDue"] = row["MinimumPaymentDue"] = patient;
            row["InsuranceBalance"] = insurance;
            row["TotalBalance"] = patient + insurance;
            return row;
        }

        /// <summary>The line items of the party's superbills that owe money, as rows of the line item view's table.</summary>
        public static void LineItems(DataTable rows, Guid partyUid, bool mainAccountOnly, ObjectContext oc)
        {
            foreach (Owed owed in Owing(oc, partyUid, mainAccountOnly))
            {
                Superbill superbill = owed.Superbill;
                DataRow header = LineItem(rows, partyUid, superbill, "Header", 0);
                header["ItemDate"] = superbill.Row["ServiceDateStart"];
                header["Description"] = header["PatientName"];
                decimal charged = 0m;
                foreach (SuperbillProcedure procedure in new SuperbillProcedureFactory(oc).Find("SuperbillUid = {0}", superbill.SuperbillUid).Cast<SuperbillProcedure>())
                {
                    List<AR_LedgerDetail> details = new AR_LedgerDetailFactory(oc).Find("SuperbillProcedureUid = {0}", procedure.SuperbillProcedureUid).Cast<AR_LedgerDetail>().ToList();
                    DataRow charge = LineItem(rows, partyUid, superbill, "Charge", 1);
                    charge["ItemDate"] = procedure.Row["ProcedureServiceDateStart"];
                    Set(charge, "Description", (procedure.Procedure?.Code + " " + procedure.Procedure?.ShortDescription).Trim());
                    Amounts(charge, procedure.TotalCharge, details.Where(d => d.Ledger.EntryType == AR_LedgerBase.EntryTypes.Charge || d.Ledger.EntryType == AR_LedgerBase.EntryTypes.Transfer));
                    charged += procedure.TotalCharge;
                    foreach (var credit in details.Where(d => d.Ledger.EntryType == AR_LedgerBase.EntryTypes.Distribution || d.Ledger.EntryType == AR_LedgerBase.EntryTypes.Adjustment).GroupBy(d => d.Ledger))
                    {
                        bool payment = credit.Key.EntryType == AR_LedgerBase.EntryTypes.Distribution;
                        DataRow line = LineItem(rows, partyUid, superbill, payment ? "Payment" : "Adjustment", 1);
                        line["ItemDate"] = credit.Key.Row["EntryDate"];
                        line["CreditGroupUid"] = line["CreditUid"] = credit.Key.LedgerUid;
                        line["IsPayment"] = payment ? 1 : 0;
                        line["WhoPaid"] = credit.Any(d => d.LiabilityOwner > 0) ? "Insurance" : "Patient";
                        Set(line, "Description", string.IsNullOrEmpty(credit.Key.ShortName) ? (string)line["Type"] : credit.Key.ShortName);
                        Amounts(line, 0m, credit);
                    }
                }
                DataRow subtotal = LineItem(rows, partyUid, superbill, "Subtotal", 2);
                subtotal["Charge"] = charged;
                subtotal["Insurance"] = owed.Insurance;
                subtotal["Patient"] = owed.Patient;
            }
        }

        private static DataRow LineItem(DataTable rows, Guid partyUid, Superbill superbill, string type, int displayOrder)
        {
            ObjectContext oc = superbill.Context;
            DataRow row = rows.NewRow();
            row["ItemUid"] = Guid.NewGuid();
            row["RPUid"] = partyUid;
            row["Type"] = type;
            row["DisplayOrder"] = displayOrder;
            Set(row, "PatientName", new PersonFactory(oc).FindObject(superbill.PatientUid)?.FullName);
            Set(row, "RenderingProviderName", superbill.DefaultRenderingProviderUid == Guid.Empty ? null : new PersonFactory(oc).FindObject(superbill.DefaultRenderingProviderUid)?.FullName);
            Set(row, "AccountID", superbill.Account?.ExternalID);
            Set(row, "SuperbillID", superbill.ExternalID);
            row["SuperbillUid"] = superbill.SuperbillUid;
            row["SuperbillDate"] = superbill.Row["ServiceDateStart"];
            row["IsPayment"] = 0;
            row["CreditSubOrder"] = 0;
            row["Charge"] = row["Insurance"] = row["Patient"] = 0m;
            rows.Rows.Add(row);
            return row;
        }

        /// <summary>The line's charge, and what its ledger entries put on the insurance (liability owner above 0) and on the patient.</summary>
        private static void Amounts(DataRow line, decimal charge, IEnumerable<AR_LedgerDetail> details)
        {
            line["Charge"] = charge;
            line["Insurance"] = details.Where(d => d.LiabilityOwner > 0).Sum(d => d.Amount);
            line["Patient"] = details.Where(d => d.LiabilityOwner == 0).Sum(d => d.Amount);
        }

        private static void Set(DataRow row, string column, string value)
        {
            row[column] = (object)value ?? DBNull.Value;
        }

        /// <summary>The address into the columns of the prefix (Address1, Address2, City, State, Zip, and Country where the table has it).</summary>
        private static void Set(DataRow row, string prefix, Address address)
        {
            if (address == null)
                return;
            Set(row, prefix + "Address1", address.Address1);
            Set(row, prefix + "Address2", address.Address2);
            Set(row, prefix + "City", address.City);
            Set(row, prefix + "State", address.State);
            Set(row, prefix + "Zip", address.Zip);
            if (row.Table.Columns.Contains(prefix + "Country"))
                Set(row, prefix + "Country", address.Country);
        }
    }
}
