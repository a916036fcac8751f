/*
 * Setting Codes splits the list into entries once. Each IsCodePresent call then trims the code and
 * scans those entries in order. A single code matches by case-insensitive equality and a range by
 * case-insensitive ordinal comparison, and the first hit returns true.
 */
using System;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// Tests procedure codes against a code list such as "99201-99215, 36415; G0008": entries are
    /// separated by ',' or ';', an entry is one code or a "low-high" range (both ends included).
    /// </summary>
    public class CodeParser
    {
        private string[] _entries = new string[0];
        private string _codes;

        public CodeParser()
        {
        }

        public CodeParser(string codes)
        {
            Codes = codes;
        }

        public string Codes
        {
            get { return _codes; }
            set
            {
                _codes = value;
                // A null or empty list leaves no entries, so no code is present. Empty pieces such
                // as in ",," are dropped, while spaces inside an entry stay and are trimmed only
                // when compared.
                _entries = string.IsNullOrEmpty(value) ? new string[0] : value.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        public bool IsCodePresent(string code)
        {
            if (string.IsNullOrEmpty(code))
                return false;
            code = code.Trim();
            foreach (string entry in _entries)
            {
                string[] limits = entry.Split('-');
                string low = limits[0].Trim();
                if (limits.Length == 1)
                {
                    if (string.Equals(low, code, StringComparison.OrdinalIgnoreCase))
                        return true;
                }
                else
                {
                    string high = limits[1].Trim();
                    // Requiring equal lengths makes text order agree with numeric order: with
                    // "99201-99215", "99210" matches, but "992100", which sorts between the ends,
                    // does not.
                    if (code.Length == low.Length && code.Length == high.Length
                        && string.Compare(code, low, StringComparison.OrdinalIgnoreCase) >= 0
                        && string.Compare(code, high, StringComparison.OrdinalIgnoreCase) <= 0)
                        return true;
                }
            }
            return false;
        }
    }
}
