// The search arguments the database's GetFhir* procedures share, written for the data-file store (SQL Server runs the
// database's T-SQL): a text argument matches a value it begins (FHIR's string search, case aside), a phone the same
// digits, a date argument the day; an argument not passed or NULL does not narrow the search.
using System;
using System.Globalization;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    internal static class FhirSearch
    {
        /// <summary>The argument as text; null when it was not passed, is NULL or blank.</summary>
        public static string Text(StoredProcedureCall call, string parameter)
        {
            string text = call.Get<object>(parameter)?.ToString().Trim();
            return string.IsNullOrEmpty(text) ? null : text;
        }

        /// <summary>The id of a reference ("Patient/12" gives "12").</summary>
        public static string Id(string reference)
        {
            return reference == null ? null : reference.Substring(reference.IndexOf('/') + 1);
        }

        public static bool Begins(string search, params string[] values)
        {
            return values.Any(v => v != null && v.Trim().StartsWith(search, StringComparison.OrdinalIgnoreCase));
        }

        public static bool Same(string search, params string[] values)
        {
            return values.Any(v => v != null && string.Equals(v.Trim(), search, StringComparison.OrdinalIgnoreCase));
        }

        public static bool SameDay(string search, NeoDate date)
        {
            return date.HasValue && DateTime.TryParse(search, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime day) && date.DateTime.Date == day.Date;
        }

        /// <summary>
        /// The date arguments of a dated search: @Date compared by @DateEQ (=, &gt;, &lt;, &gt;=, &lt;=) by day, or the days
        /// @DateRange1 to @DateRange2.
        /// </summary>
        public static bool DateMatches(StoredProcedureCall call, DateTime? value)
        {
            string date = Text(call, "Date"), from = Text(call, "DateRange1"), to = Text(call, "DateRange2");
            if (date == null && from == null && to == null)
                return true;
            if (value == null)
                return false;
            DateTime day = value.Value.Date;
            if (date != null)
            {
                if (!DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime given))
                    return false;
                switch (Text(call, "DateEQ") ?? "=")
                {
                    case ">": return day > given.Date;
                    case "<": return day < given.Date;
                    case ">=": return day >= given.Date;
                    case "<=": return day <= given.Date;
                    default: return day == given.Date;
                }
            }
            return (from == null || (DateTime.TryParse(from, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime start) && day >= start.Date))
                && (to == null || (DateTime.TryParse(to, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime end) && day <= end.Date));
        }

        /// <summary>
        /// The person arguments: @Name (any name), @Family, @Given, @FirstName, @MiddleName, @Address (a line), @AddressCity,
        /// @AddressState, @AddressPostalCode, @BirthDate, @Gender (name or ANSI code), @Email, @Phone, @Telecom (a phone or an
        /// e-mail address).
        /// </summary>
        public static bool PersonMatches(StoredProcedureCall call, Person person)
        {
            if (person == null)
                return false;
            string name = Text(call, "Name"), family = Text(call, "Family"), given = Text(call, "Given"), first = Text(call, "FirstName"), middle = Text(call, "MiddleName");
            if ((name != null && !Begins(name, person.FirstName, person.MiddleName, person.LastName))
                || (family != null && !Begins(family, person.LastName))
                || (given != null && !Begins(given, person.FirstName, person.MiddleName))
                || (first != null && !Begins(first, person.FirstName))
                || (middle != null && !Begins(middle, person.MiddleName)))
                return false;
            Address[] addresses = { person.Address1, person.Address2 };
            string address = Text(call, "Address"), city = Text(call, "AddressCity"), state = Text(call, "AddressState"), postalCode = Text(call, "AddressPostalCode");
            if ((address != null && !addresses.Any(a => a != null && Begins(address, a.Address1, a.Address2, a.City, a.State, a.Zip, a.Country)))
                || (city != null && !addresses.Any(a => a != null && Begins(city, a.City)))
                || (state != null && !addresses.Any(a => a != null && Begins(state, a.State)))
                || (postalCode != null && !addresses.Any(a => a != null && Begins(postalCode, a.Zip))))
                return false;
            string birthDate = Text(call, "BirthDate"), gender = Text(call, "Gender");
            if ((birthDate != null && !SameDay(birthDate, person.Birthdate))
                || (gender != null && !Same(gender, person.Gender?.Name, person.Gender?.ANSICode)))
                return false;
            string email = Text(call, "Email"), phone = Text(call, "Phone"), telecom = Text(call, "Telecom");
            return (email == null || IsEmail(email, person))
                && (phone == null || IsPhone(phone, person))
                && (telecom == null || IsEmail(telecom, person) || IsPhone(telecom, person));
        }

        private static bool IsEmail(string search, Person person)
        {
            return Same(search, person.Email1, person.Email2, person.EmailDirect);
        }

        private static bool IsPhone(string search, Person person)
        {
            string digits = Digits(search);
            return digits.Length > 0 && new[] { person.Phone1, person.Phone2, person.Phone3, person.Phone4 }.Any(p => p != null && Digits(p.PhoneNumber) == digits);
        }

        private static string Digits(string text)
        {
            return new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        }
    }
}
