using System.Text.RegularExpressions;

namespace cyviRix.Framework.Util
{
    /// <summary>
    /// A file name wildcard ("*.xml", "scan??.tif") as a regular expression over the whole name.
    /// </summary>
    public class FileRegex : Regex
    {
        public FileRegex(string wildcard)
            : base("^" + Regex.Escape(wildcard ?? string.Empty).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.Singleline)
        {
        }
    }
}
