using System;
using System.Linq;

namespace EDI837Creator
{
    public class XML837_Utility_Adapter
    {
        /// <summary>
        /// Validates whether the  procedure code falls into a given range in which the range could be multiple values
        /// and single values as well.   e.g. "00100-01999"
        /// </summary>
        /// <param name="proc"></param>
        /// <param name="range"></param>
        /// <returns></returns>
        public bool SVProc_InRange(string proc, string[] range)
        {
            // A range with one element matches only by exact text against the trimmed code, so
            // "A0021" can match a single code but never a numeric span.
            if (string.IsNullOrEmpty(proc) || range == null)
            {
                return false;
            }

            if (range.Length == 1 && range[0] == proc.Trim())
            {
                return true;
            }

            // proc is parsed untrimmed here, unlike the single-value test above, so " 00150" fails
            // this step even though int.TryParse accepts leading and trailing white space.
            if (!int.TryParse(proc, out int procInt))
            {
                return false;
            }
            // Any unparsable bound becomes -1, which rejects the whole range below, so
            // "00100-01999" gives bounds 100 and 1999 and "00100-X" matches nothing.
            int[] intRange = Array.ConvertAll(range, s => int.TryParse(s, out int x) ? x : -1);

            if (intRange.Contains(-1))
            {
                return false;
            }
            else if (intRange.Length >= 2 &&  procInt >= intRange[0] && procInt <= intRange[1] )
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Validates whether the  procedure code falls into a given a CSV string containing one or more
        /// procedure ranges. e.g. "001-00019,01200-03000"  
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="proc"></param>
        /// <returns></returns>
        public bool SVProc_InCodes(string codes, string proc)
        {
            // Both comma and semicolon separate ranges, so "001-00019;01200-03000" is read as two
            // ranges. A null codes throws here.
            char[] delim = { ',', ';' };
            string[] codeArray = codes.Split(delim);

            foreach (string range in codeArray)
            {
                if (SVProc_InRange(proc, range.Split('-')))
                    return true;
            }

            return false;
        }
    }
}
