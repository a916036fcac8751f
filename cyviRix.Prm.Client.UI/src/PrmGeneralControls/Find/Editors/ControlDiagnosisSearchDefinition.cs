using System.Text.RegularExpressions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Checks of the ICD range text a diagnosis search definition takes (as the database range
    /// functions read it: ranges separated by ',' or ';', each a code or "lower-upper", a code
    /// optionally ending in one-character groups such as "(1)(2)").
    /// </summary>
    public class ControlDiagnosisSearchDefinition
    {
        private static readonly Regex Code = new Regex(@"^[A-Za-z0-9]{1,4}(\.[A-Za-z0-9]{0,4})?(\([A-Za-z0-9]\))*$");

        /// <summary>
        /// True when the text holds at least one range and every range is a code or two codes
        /// joined by one '-', e.g. "A00-A05, A08-A08.4".
        /// </summary>
        public static bool IsDiagnosisTextValid(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return false;
            foreach (string range in text.Split(',', ';'))
            {
                string[] limits = range.Split('-');
                if (limits.Length > 2)
                    return false;
                foreach (string limit in limits)
                {
                    if (!Code.IsMatch(limit.Trim()))
                        return false;
                }
            }
            return true;
        }
    }
}
