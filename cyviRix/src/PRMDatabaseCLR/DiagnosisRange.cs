/*
 * Parses range text such as "A10-B20(1)(2)" into a lower limit, an optional upper limit and a set
 * of allowed final characters, then tests values against them. SplitRanges breaks a list into
 * single ranges. GetRange splits each range at '-' and strips the parenthesised ending characters
 * through GetEndingCharacters. CompareRange applies the limits through Compare and then checks the
 * value's last character.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRMDatabaseCLR
{
    public class DiagnosisRange
    {
        public string[] SplitRanges(string ranges)
        {
            if (String.IsNullOrEmpty(ranges))
                return new string[0];
            return ranges.Split(new char[] { ';', ',' });
        }

        /// <summary>
        /// Reads one character from each three-character "(x)" group, starting at the first '(',
        /// and cuts the limit back to the text before it. For "A10(1)(2)" the loop reads indices 4
        /// and 7, giving ['1','2'] and limit "A10". Without a '(' the limit is only trimmed and
        /// endingCharacters is null.
        /// </summary>
        public void GetEndingCharacters(ref string limit, out char[] endingCharacters)
        {
            limit = limit?.Trim();
            if (string.IsNullOrEmpty(limit))
            {
                endingCharacters = null;
                return;
            }
            int start = limit.IndexOf('(');
            if (start == -1)
            {
                endingCharacters = null;
                return;
            }
            int s = start;
            List<char> chars = new List<char>();
            for (; start < limit.Length - 2; start += 3)
            {
                chars.Add(limit[start + 1]);
            }
            endingCharacters = chars.ToArray();
            limit = limit.Substring(0, s);
        }

        public void GetRange(string range, out string lower, out string upper, out char[] endingCharacters)
        {
            string[] limits = range.Split('-');
            if (limits.Length == 0)
            {
                lower = null;
                upper = null;
                endingCharacters = null;
            }
            else if (limits.Length == 1)
            {
                lower = limits[0].Trim();
                upper = null;
                GetEndingCharacters(ref lower, out endingCharacters);
            }
            else if (limits.Length == 2)
            {
                lower = limits[0].Trim();
                upper = limits[1].Trim();
                // With two limits only the upper one carries ending characters; parentheses on the
                // lower one stay part of its text.
                GetEndingCharacters(ref upper, out endingCharacters);
            }
            else
                throw new ApplicationException("There should only be a single - inside the range " + range);
        }
        public int Compare(string limit, string value, bool like)
        {
            if (!like)
                return String.Compare(limit, value, true);
            // With like set, only the value's first limit.Length characters are compared, ignoring
            // case, so limit "A10" matches value "A105".
            return String.Compare(limit, value.Substring(0, Math.Min(value.Length, limit.Length)), true);
        }

        public bool CompareRange(string lower, string upper, char[] endingCharacters, string value)
        {
            if (string.IsNullOrEmpty(upper))
            {
                // An empty upper limit, as from "X-", or ending characters turn the check into a
                // prefix match, while a missing upper limit (null) otherwise needs an exact match.
                if (Compare(lower, value, upper == string.Empty || (endingCharacters != null && endingCharacters.Length > 0)) != 0)
                    return false;
            }
            else
            {
                // The lower limit is inclusive and the upper exclusive: with "A10" and "B20",
                // "A15" passes while "B20" itself fails.
                if (Compare(lower, value, false) > 0) return false;
                if (Compare(upper, value, false) <= 0) return false;
            }
            if (endingCharacters == null || endingCharacters.Length == 0)
                return true;
            // The value's last character must be one of the ending characters, so "A101" passes
            // with ['1'] and "A102" does not.
            char c = value[value.Length - 1];
            foreach (char ec in endingCharacters)
            {
                if (ec == c)
                    return true;
            }
            return false;
        }
    }
}
