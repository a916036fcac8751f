/*
 * Appends text in a chosen color and font by putting an empty selection at the end of the box,
 * styling it, then appending there.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InstallationManager
{
    public static class RichTextBoxExtensions
    {
        public static void AppendText(this RichTextBox box, string text, Color color, Font font, bool addNewLine = false)
        {
            box.SuspendLayout();
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;

            box.SelectionColor = color;
            box.SelectionFont = font;
            box.AppendText(addNewLine
                ? text + Environment.NewLine
                : text);
            // Resets the color so later unstyled appends use the box's default color.
            box.SelectionColor = box.ForeColor;
            box.ResumeLayout();
        }
    }
}
