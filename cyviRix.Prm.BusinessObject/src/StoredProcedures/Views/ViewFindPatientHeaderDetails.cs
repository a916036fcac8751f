// The database's view ViewFindPatientHeaderDetails, written for the data-file store (SQL Server computes the
// database's view): each patient with its person's names, birth date, genders and record numbers, and of its account
// (the main one, else the first; the view's rows are keyed by the person) the plan insured first (lowest display
// order) in the account's period that holds today, with the plan's carrier.
using System;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewFindPatientHeaderDetails : StoredProcedure
    {
        public ViewFindPatientHeaderDetails() : base("ViewFindPatientHeaderDetails")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            DataTable rows = ViewTable.Empty(typeof(global::cyviRix.Prm.BusinessObject.ViewFindPatientHeaderDetails));
            foreach (Patient patient in new PatientFactory(call.Context).FindAllObjects())
            {
                Person person = patient.Person;
                if (person == null)
                    continue;
                DataRow row = rows.NewRow();
                row["PersonUid"] = patient.PersonUid;
                foreach (string column in new[] { "FirstName", "LastName", "Birthdate", "SocialSecurityNumber" })
                    row[column] = person.Row[column];
                row["ExternalID"] = patient.Row["ExternalID"];
                row["MedicalRecordNumber"] = patient.Row["MedicalRecordNumber"];
                row["GenderName"] = (object)person.Gender?.Name ?? DBNull.Value;
                row["GenderAnsi"] = (object)person.Gender?.ANSICode ?? DBNull.Value;
                row["BirthGenderName"] = (object)person.BirthGender?.Name ?? DBNull.Value;
                row["BirthGenderAnsi"] = (object)person.BirthGender?.ANSICode ?? DBNull.Value;
                var accounts = new AccountFactory(call.Context).Find("PersonUid = {0}", patient.PersonUid).Cast<Account>().ToList();
                Account account = accounts.FirstOrDefault(a => a.IsMain) ?? accounts.FirstOrDefault();
                if (account != null)
                {
                    row["AccountUid"] = account.AccountUid;
                    row["IsMain"] = account.IsMain;
                    PersonInsurancePlan plan = FirstPlan(call.Context, account);
                    row["InsurancePlan"] = (object)plan?.InsurancePlan?.Name ?? DBNull.Value;
                    row["InsuranceCarrier"] = (object)plan?.InsurancePlan?.InsuranceCarrier?.Corporation?.Name ?? DBNull.Value;
                }
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }

        private static PersonInsurancePlan FirstPlan(ObjectContext context, Account account)
        {
            DateTime today = DateTime.Today;
            AccountPeriod period = new AccountPeriodFactory(context).Find("AccountUid = {0}", account.AccountUid).Cast<AccountPeriod>()
                .FirstOrDefault(p => (!p.EffectiveDate.HasValue || p.EffectiveDate.DateTime <= today) && (!p.ExpirationDate.HasValue || p.ExpirationDate.DateTime >= today));
            return period == null ? null : new AccountInsuranceFactory(context).Find("AccountPeriodUid = {0}", period.AccountPeriodUid).Cast<AccountInsurance>()
                .OrderBy(i => i.DisplayOrder).Select(i => i.PersonInsurancePlan).FirstOrDefault(p => p != null);
        }
    }
}
