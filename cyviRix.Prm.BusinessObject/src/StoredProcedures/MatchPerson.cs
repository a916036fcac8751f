// The database's stored procedure MatchPerson, written for the data-file store (SQL Server runs the database's T-SQL):
// answers the persons a row of the bulk patient import is: the same first and last name (case aside) and birthdate, or
// the same social security number or driver license number where the row gives one.
using System;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class MatchPerson : StoredProcedure
    {
        public MatchPerson() : base("MatchPerson", "@firstName", "@lastName", "@birthdate", "@ssn", "@dl")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            string firstName = call.Get<string>("firstName"), lastName = call.Get<string>("lastName");
            DateTime birthdate;
            bool hasBirthdate = DateTime.TryParse(call.Get<string>("birthdate"), out birthdate);
            string ssn = Digits(call.Get<string>("ssn")), dl = call.Get<string>("dl");
            call.Return(new PersonFactory(call.Context).FindAllObjects().Cast<Person>().Where(p =>
                (hasBirthdate && Same(p.FirstName, firstName) && Same(p.LastName, lastName) && !p.IsDBNullValue("Birthdate") && p.Birthdate.DateTime.Date == birthdate.Date)
                || (ssn.Length > 0 && Digits(p.SocialSecurityNumber) == ssn)
                || (!string.IsNullOrEmpty(dl) && Same(p.DriverLicenseNumber, dl))));
        }

        private static bool Same(string a, string b)
        {
            return !string.IsNullOrEmpty(a) && string.Equals(a.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static string Digits(string s)
        {
            return new string((s ?? "").Where(char.IsDigit).ToArray());
        }
    }
}
