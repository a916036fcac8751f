using System.Text.RegularExpressions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Checks text against a regular expression; null counts as empty text.
    /// </summary>
    public class TextStringValidator
    {
        private readonly Regex regex;

        public TextStringValidator(string pattern)
        {
            regex = new Regex(pattern);
        }

        public bool IsValid(string text)
        {
            return regex.IsMatch(text ?? string.Empty);
        }
    }
}
