/*
 * Orders values by date: each operand becomes a DateTime (strings parsed, DateTime values used as
 * is, null or other types as DateTime.MinValue), and DateTime.Compare ranks the two.
 */
#region Using

using System;
using System.Collections;

#endregion

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// RPN Date comparison rule.
    /// </summary>
    public class RPNDateComparer : IComparer
    {
        /// <summary>
        /// Build a date time comparer tag.
        /// </summary>
        private DateTime MakeTag(object o)
        {
            DateTime TempTime = DateTime.MinValue;
            if (o == null)
                return TempTime;
            // A string that fails to parse also yields MinValue, because TryParse sets its out
            // value to MinValue on failure, so "abc" sorts with nulls before any real date.
            if (o is string)
                DateTime.TryParse((string)o, out TempTime);
            else if (o is DateTime)
                TempTime = (DateTime)o;
            else
                return TempTime;
            return TempTime;
        }

        public int Compare(object x, object y)
        {
            return DateTime.Compare(
                MakeTag(x),
                MakeTag(y));
        }
    }
}
