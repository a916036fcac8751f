/*
 * Owner-draw helpers that paint a list item's text with its first case-insensitive match of a
 * filter string in bold. The text is drawn in three pieces: leading, bold and trailing. Each
 * piece's x offset is the sum of the measured widths before it. Selected rows are shaded only when
 * a match exists.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public static class HighlightFilteredCharacters
    {
        /// <summary>
        /// ToString returns Text, so a list showing these items displays the full text rather than
        /// the type name.
        /// </summary>
        public class BoldedItem
        {
            public BoldedItem(string text, string boldPart)
            {
                this.Text = text;
                this.BoldPart = boldPart;
            }

            public string Text { get; set; }

            public string BoldPart { get; set; }

            public override string ToString()
            {
                return this.Text;
            }
        }

        public static void BoldCharactersTypedThatMatch(DrawItemEventArgs e, BoldedItem item)
        {
            // Matching uses current-culture, case-insensitive comparison; an empty BoldPart
            // matches at index 0.
            int startIndex = item.Text.IndexOf(item.BoldPart, StringComparison.CurrentCultureIgnoreCase);

            if (startIndex >= 0)
            {
                SetBackgroundIfSelectedRow(e);

                BoldMatchingCharacters(e, item, startIndex);
            }
            else
            {
                // With no match the selected-row background is not painted, so only plain black
                // text appears.
                e.Graphics.DrawString(item.Text, e.Font, Brushes.Black, e.Bounds.X, e.Bounds.Y);
            }
        }

        

        public static void SetBackgroundIfSelectedRow(DrawItemEventArgs e)
        {
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                DrawSelectedBackground(e);
            }
        }

        public static void DrawSelectedBackground(DrawItemEventArgs e)
        {
            Color backColor = ColorTranslator.FromHtml("#cce2fa");
            e.Graphics.FillRectangle(new SolidBrush(backColor), e.Bounds);
        }

        private static void BoldMatchingCharacters(DrawItemEventArgs e, BoldedItem item, int startIndex)
        {
            // For example, Text "Project" and BoldPart "je" give startIndex 3, so the pieces are
            // "Pro", "je" and "ct".
            string leadingString = item.Text.Substring(0, startIndex);
            string boldString = item.Text.Substring(startIndex, item.BoldPart.Length);
            string trailingString = item.Text.Substring(startIndex + item.BoldPart.Length);

            DrawStringWithFont(e, leadingString, e.Font, e.Bounds.X);
            // The bold font derives from the item font and is disposed when the using block ends.
            using (Font boldFont = new Font(e.Font, FontStyle.Bold))
            {
                // Each piece starts where the previous one's measured width ends, and the bold
                // piece is measured in the bold font.
                DrawStringWithFont(e, boldString, boldFont, e.Bounds.X + e.Graphics.MeasureString(leadingString, e.Font).Width);
                DrawStringWithFont(e, trailingString, e.Font, e.Bounds.X + e.Graphics.MeasureString(leadingString, e.Font).Width + e.Graphics.MeasureString(boldString, boldFont).Width);
            }
        }

        private static void DrawStringWithFont(DrawItemEventArgs e, string text, Font font, float x)
        {
            e.Graphics.DrawString(text, font, Brushes.Black, x, e.Bounds.Y);
        }
    }
}
