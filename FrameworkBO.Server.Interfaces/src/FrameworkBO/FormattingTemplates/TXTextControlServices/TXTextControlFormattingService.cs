namespace FrameworkBO.FormattingTemplates.TXTextControlServices
{
    /// <summary>
    /// Formatting fixes applied to a filled document before it is printed or saved.
    /// </summary>
    public class TXTextControlFormattingService
    {
        private static readonly string[] SymbolsToReplace = { "☑", "☐", "🔘" };
        private const string SymbolFontName = "Segoe UI Symbol";

        /// <summary>
        /// Sets the check-box and option symbols in a font that has them, so they print; the caller's
        /// selection is put back afterwards. Does nothing without a control.
        /// </summary>
        public void FixSymbolFonts(ITextControl textControl)
        {
            if (textControl == null) return;

            int currentSelectionStart = textControl.Selection?.Start ?? 0;
            int currentSelectionLength = textControl.Selection?.Length ?? 0;

            textControl.Select(0, 0);
            foreach (var symbol in SymbolsToReplace)
            {
                // Moving Start past each match makes the next search continue after it.
                while (textControl.Find(symbol, textControl.Selection.Start, TXTextControl.FindOptions.NoMessageBox) != -1)
                {
                    textControl.Selection.FontName = SymbolFontName;
                    textControl.Selection.Start++;
                }
                textControl.Select(currentSelectionStart, currentSelectionLength);
            }
            textControl.Select(currentSelectionStart, currentSelectionLength);
        }
    }
}
