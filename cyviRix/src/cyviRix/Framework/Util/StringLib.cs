/*
 * Static string helpers for first-match replacement, extracting space-delimited tokens, counting
 * matches, splitting items at a separator, taking delimited substrings, parsing query strings and
 * formatting durations. Most comparisons here ignore case. Several methods read their string
 * arguments without a null check, so null input makes them throw.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

namespace cyviRix.Framework.Util
{
	public static class StringLib
	{
        /// <summary>
        /// Chooses the test that Compare applies; Default means whole-string equality ignoring
        /// case.
        /// </summary>
        public enum CompareType
        {
            Default,
            StartsWith,
            EndsWith,
            Contains
        }
        public static string ReplaceFirst(string str, string oldVal, string newVal)
		{
			int idx = str.IndexOf(oldVal);
			if (idx < 0)
				return str;
			// Only the first occurrence is replaced: ReplaceFirst("a-b-c", "-", "+") gives
			// "a+b-c".
			return str.Substring(0, idx) + newVal + str.Substring(idx + oldVal.Length);
		}

		public static string ReplaceFirstStartingWith(string str, string oldVal, string newVal)
		{
			int idx = str.IndexOf(oldVal);
			if (idx < 0)
				return str;
			int idx2 = idx + 1;
			while (idx2 < str.Length && str[idx2] != ' ')
			{
				idx2++;
			}
			if (idx2 < str.Length)
				return str.Substring(0, idx) + newVal + str.Substring(idx2);
			else
				return str.Substring(0, idx) + newVal;
		}

        /// <summary>
        /// Returns each space-delimited word that starts with pattern, minus its first character,
        /// so one-character prefixes are stripped: "a #x #yz" with "#" gives ["x", "yz"].
        /// </summary>
        public static string[] GetStartWith(string str, string pattern)
        {
            ArrayList list = new ArrayList();
            int idx = 0;
            while (idx < str.Length - 1)
            {
                idx = str.IndexOf(pattern, idx);
                if (idx < 0)
                {
                    break;
                }
                int idx2 = idx + 1;
                while (idx2 < str.Length && str[idx2] != ' ')
                {
                    idx2++;
                }
                if (idx2 < str.Length)
                    list.Add(str.Substring(idx + 1, idx2 - idx - 1));
                else
                    list.Add(str.Substring(idx + 1));
                // Searching resumes after the space that ended the word.
                idx = idx2 + 1;
            }
            return (string[])list.ToArray(typeof(string));
        }

        /// <summary>
        /// Counts non-overlapping matches: "aaaa" with "aa" finds indices 0 and 2, giving 2.
        /// </summary>
        public static int CountOf(string str, string pattern)
        {
            int idx = 0, count = 0;
            while (idx < str.Length)
            {
                idx = str.IndexOf(pattern, idx);
                if (idx >= 0)
                {
                    count++;
                    if (idx >= str.Length - 1)
                    {
                        break;
                    }
                    idx += pattern.Length;
                }
                else
                    break;
            }
            return count;
        }


        static public bool IsTrimmedStringEmpty(string s)
        {
            if (s == null || String.IsNullOrEmpty(s.Trim()))
                return true;
            return false;
        }
        /// <summary>
        /// True when str starts with compare, ignoring case; compare is the prefix and comes first.
        /// </summary>
        public static bool BeginsWith(string compare, string str)
        {
            if (str.Length < compare.Length)
                return false;

            if (String.Compare(compare, str.Substring(0, compare.Length), true) == 0)
                return true;
            return false;
        }

        public static string ParseTrim(string s, char start, char end)
		{
			int startIndex = -1;
			int endIndex = -1;
			int idx = 0;
			while (idx < s.Length)
			{
				if (s[idx] == start && startIndex == -1)
				{
					startIndex = idx + 1;
				}
				else if (s[idx] == end && startIndex > -1)
				{
					endIndex = idx;
					break;
				}
				idx++;
			}
			if (endIndex == -1)
				endIndex = s.Length;
			if (startIndex == -1)
				return s;
			return s.Substring(startIndex, endIndex - startIndex).Trim();
		}

        /// <summary>
        /// Every piece must be a Guid string; an empty or malformed piece makes the Guid
        /// constructor throw.
        /// </summary>
        public static Guid[] ToGuidArray(string s, char seperator)
		{
			string[] guidStrings = s.Split(seperator);
			Guid[] result = new Guid[guidStrings.Length];
			for (int idx = 0; idx < guidStrings.Length; idx++)
				result[idx] = new Guid(guidStrings[idx]);
			return result;
		}

        /// <summary>
        /// For "a/b/c" with '/', StripLastItem gives "a/b", GetFirstItem "a" and GetLastItem "c".
        /// Null, empty or separator-free input comes back unchanged.
        /// </summary>
        public static string StripLastItem(string s, char seperator)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            int idx = s.LastIndexOf(seperator);
            if (idx == -1)
                return s;
            return s.Substring(0, idx);
        }

        public static string GetFirstItem(string s, char seperator)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            int idx = s.IndexOf(seperator);
            if (idx == -1)
                return s;
            return s.Substring(0, idx);
        }
        public static bool Compare(string text, string value, CompareType compareType)
        {
            // Null or empty text matches only a null or empty value.
            if (String.IsNullOrEmpty(text))
                return string.IsNullOrEmpty(value);

            switch (compareType)
            {
                case CompareType.StartsWith:
                    return text.StartsWith(value, StringComparison.OrdinalIgnoreCase);
                case CompareType.EndsWith:
                    return text.EndsWith(value, StringComparison.OrdinalIgnoreCase);
                case CompareType.Contains:
                    // Contains lowercases both sides with the current culture rather than using an
                    // ordinal comparison.
                    return text.ToLower().Contains(value.ToLower());
                default:
                    return String.Compare(text, value, true) == 0;
            }
        }
        public static string GetLastItem(string s, char seperator)
        {
            if (string.IsNullOrEmpty(s))
                return s;
            int idx = s.LastIndexOf(seperator);
            if (idx == -1)
                return s;
            return s.Substring(idx + 1, s.Length - idx - 1);
        }
        /// <summary>
        /// Picks the largest unit below its limit. Fields are not zero-padded, so 2 min 5.3 s gives
        /// "2:5.300min", while 12.345 s gives "12.35s".
        /// </summary>
        public static string TimeSpanToString(TimeSpan ts)
        {
            if (ts.TotalMilliseconds < 1000)
                return ts.TotalMilliseconds.ToString() + "ms";
            if (ts.TotalSeconds < 60)
                return ts.TotalSeconds.ToString("0.00") + "s";
            if (ts.TotalMinutes < 60)
                return ts.Minutes.ToString() + ":" + ts.Seconds.ToString() + "." + ts.Milliseconds.ToString() + "min";
            if (ts.TotalHours < 24)
                return ts.Hours.ToString() + ":" + ts.Minutes.ToString() + ":" + ts.Seconds.ToString() + "." + ts.Milliseconds.ToString() + "hour";
            return ts.Days.ToString() + ":" + ts.Hours.ToString() + ":" + ts.Minutes.ToString() + ":" + ts.Seconds.ToString() + "." + ts.Milliseconds.ToString() + "day";
        }

        /// <summary>
        /// Returns the text between start and end, or the rest of value when end is empty, and an
        /// empty string when either is missing. For "[abc]" with "[" and "]", idx1 is 1, idx2 is 4
        /// and the length is 4 - 1 - 1 + 1 = 3, giving "abc".
        /// </summary>
        public static string GetBoundedString(string value, string start, string end)
        {
            int idx1 = value.IndexOf(start);
            if (idx1 == -1)
                return string.Empty;
            idx1 += start.Length;
            int idx2;
            if (string.IsNullOrEmpty(end))
                idx2 = value.Length;
            else
                idx2 = value.IndexOf(end, idx1);
            if (idx2 == -1)
                return string.Empty;
            if (string.IsNullOrEmpty(end))
                return value.Substring(idx1);
            return value.Substring(idx1, Math.Max(0, idx2 - idx1 - end.Length + 1));
        }


        /// <summary>
        /// Parses "?a=1&amp;b&amp;c=x=y" into a=1, b="" and c=x; text after a second '=' is
        /// dropped, and repeated keys collect their values under one name.
        /// </summary>
        public static NameValueCollection GetQueryParameters(string parameters)
        {
            NameValueCollection result = result = new NameValueCollection();
            if (string.IsNullOrEmpty(parameters))
                return result;
            if (parameters[0] == '?')
                parameters = parameters.Substring(1);
           
            string[] pairs = parameters.Split('&');
            foreach(string kvp in pairs)
            {
                string[] kvp2 = kvp.Split('=');
                result.Add(kvp2[0], kvp2.Length > 1 ? kvp2[1] : string.Empty);
            }
            return result;
        }

        /// <summary>
        /// Null and empty count as equal; otherwise the strings are compared ordinally, ignoring
        /// case.
        /// </summary>
        public static bool AreStringsEqual(string a, string b)
        {
            return string.IsNullOrEmpty(a) ? string.IsNullOrEmpty(b) : String.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }
	}
}
