using System;
using System.Linq;

namespace cyviRix.FrameworkBO.Util.RxFDB
{
    /// <summary>Text helpers of the FDB drug screening.</summary>
    public static class RxFDBClass
    {
        /// <summary>
        /// The screening results box's plain text as it is kept: one line per result line, ends of
        /// lines trimmed, empty lines dropped.
        /// </summary>
        public static string ProcessDrugScreeningPlainText(string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
                return string.Empty;
            return string.Join(Environment.NewLine, plainText.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n')
                .Select(line => line.TrimEnd()).Where(line => line.Length > 0));
        }
    }
}
