/*
 * Converts values between their bare form and their punctuated form, mostly through the shared
 * Digits filter or the fixed "yyyyMMdd" invariant-culture pattern. Most methods treat null as
 * empty. The formatters that punctuate need an exact digit count and return the input unchanged
 * when it does not fit, so a malformed value passes through instead of failing. isUID builds on
 * TryParse and addDashesToUID.
 */
using System;
using System.Globalization;
using System.Linq;

namespace cyviRix.FrameworkBO.Util
{
    // Formatting of identifiers, dates, phones, SSNs and zip codes for the eRx (NCPDP/X12) messages.
    public partial class formatting
    {
        public string stripDashesFromUID(string uid)
        {
            return (uid ?? string.Empty).Replace("-", string.Empty);
        }

        public string addDashesToUID(string uid)
        {
            Guid g;
            // Only 32 hex digits with no dashes parse under "N", and they come back as the dashed
            // "D" form. Any other input, including a GUID that already has dashes, is returned as
            // given, and null stays null.
            return Guid.TryParseExact(uid ?? string.Empty, "N", out g) ? g.ToString("D") : uid;
        }

        public bool isUID(string uid)
        {
            Guid g;
            // A null uid fails both tries, because each TryParse reads it as empty.
            return TryParse(uid, out g) || TryParse(addDashesToUID(uid), out g);
        }

        public bool IsMessageIDValid(string messageID)
        {
            // Null or whitespace-only IDs fail, and 35 characters is the upper bound, so a
            // 32-character GUID without dashes passes.
            return !string.IsNullOrWhiteSpace(messageID) && messageID.Length <= 35;
        }

        public bool TryParse(string value, out Guid result)
        {
            return Guid.TryParse(value ?? string.Empty, out result);
        }

        public bool TryParse(string value, out int result)
        {
            return int.TryParse(value, out result);
        }

        public bool TryParse(string value, out DateTime result)
        {
            return DateTime.TryParse(value, out result);
        }

        public string zeroPadString(string value, int length)
        {
            // PadLeft never shortens, so "12345" with length 3 stays "12345", while "7" with
            // length 3 becomes "007".
            return (value ?? string.Empty).PadLeft(length, '0');
        }

        public string PadString(string value, int length, char pad)
        {
            return (value ?? string.Empty).PadRight(length, pad);
        }

        public DateTime ToDate(string value)
        {
            DateTime d;
            // The compact eight-digit form is tried first. Any other text falls back to
            // DateTime.Parse in the current culture, which, unlike the TryParse overloads, throws
            // when nothing reads.
            if (DateTime.TryParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            return DateTime.Parse(value);
        }

        public string formatDateWithNoPunctuation(DateTime date)
        {
            return date.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        public string formatDateWithPunctuation(string yyyymmdd)
        {
            DateTime d;
            // Text that is not exactly a valid eight-digit date comes back unchanged, so a value
            // that already holds slashes is returned as is.
            return DateTime.TryParseExact(yyyymmdd, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                ? d.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) : yyyymmdd;
        }

        public string formatTimeToHourMinute(TimeSpan time)
        {
            // Days are dropped, so a span of 1 day, 9 hours and 5 minutes gives "0905".
            return zeroPadString(time.Hours.ToString(), 2) + zeroPadString(time.Minutes.ToString(), 2);
        }

        private static string Digits(string value)
        {
            // Keeps, in their order, the characters that char.IsDigit accepts; null gives an empty
            // string.
            return new string((value ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        public string formatPhoneWithNoPunctuation(string phone)
        {
            return Digits(phone);
        }

        public string formatPhoneWithPunctuation(string phone)
        {
            var d = Digits(phone);
            // Only exactly ten digits get punctuated: "555.123.4567" becomes "(555) 123-4567",
            // while eleven digits with a leading 1 are returned as passed.
            return d.Length == 10 ? "(" + d.Substring(0, 3) + ") " + d.Substring(3, 3) + "-" + d.Substring(6) : phone;
        }

        public bool IsSSNValid(string ssn)
        {
            // Only the digit count is checked, so "123-45-6789" and "123456789" are both valid.
            return Digits(ssn).Length == 9;
        }

        public string formatSSNWithNoPunctuation(string ssn)
        {
            return Digits(ssn);
        }

        public string formatSSNWithPunctuation(string ssn)
        {
            var d = Digits(ssn);
            return d.Length == 9 ? d.Substring(0, 3) + "-" + d.Substring(3, 2) + "-" + d.Substring(5) : ssn;
        }

        public string formatZipEldeNorhNoPunctuation(string zip)
        {
            return Digits(zip);
        }

        public string formatZipEldeNorhPunctuation(string zip)
        {
            var d = Digits(zip);
            // Only a nine-digit ZIP+4 gets the dash; a five-digit zip is returned as passed.
            return d.Length == 9 ? d.Substring(0, 5) + "-" + d.Substring(5) : zip;
        }

        public string UnescapeXML(string value)
        {
            // HtmlDecode also turns HTML entities such as &nbsp; and numeric references into
            // characters, beyond the five XML ones.
            return System.Net.WebUtility.HtmlDecode(value ?? string.Empty);
        }
    }
}
