// Stands in for TX Text Control's ButtonBar and RulerBar: a formatting tool strip bound to a TextControl, and a ruler.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TXTextControl
{
    /// <summary>Bold, italic and underline buttons for the text control that names this bar as its ButtonBar.</summary>
    public class ButtonBar : ToolStrip
    {
        public ButtonBar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            AddStyleButton("B", FontStyle.Bold);
            AddStyleButton("I", FontStyle.Italic);
            AddStyleButton("U", FontStyle.Underline);
        }

        internal TextControl TextControl { get; set; }

        private void AddStyleButton(string text, FontStyle style)
        {
            ToolStripButton button = new ToolStripButton(text) { Font = new Font(Font, style) };
            button.Click += (s, e) =>
            {
                TextControl tc = TextControl;
                if (tc == null || tc.ReadOnly || tc.SelectionFont == null)
                    return;
                tc.SelectionFont = new Font(tc.SelectionFont, tc.SelectionFont.Style ^ style);
                tc.Focus();
            };
            Items.Add(button);
        }
    }

    /// <summary>A ruler in inches.</summary>
    public class RulerBar : Control
    {
        public RulerBar()
        {
            Height = 20;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float dpi = e.Graphics.DpiX;
            for (int i = 0; i * dpi / 8 < Width; i++)
            {
                float x = i * dpi / 8;
                int h = i % 8 == 0 ? Height / 2 : i % 4 == 0 ? Height / 3 : Height / 5;
                e.Graphics.DrawLine(SystemPens.ControlDark, x, Height - h, x, Height);
                if (i % 8 == 0 && i > 0)
                    e.Graphics.DrawString((i / 8).ToString(), Font, SystemBrushes.ControlText, x + 1, 0);
            }
        }
    }
}
