/*
 * Builds a tool strip for an InkPicture: three buttons set its editing mode, and two drop-down
 * buttons pick a colour name and a line width name from fixed lists. Only the editing mode is
 * applied to the ink picture here; colour and width changes are reported through ColorChanged and
 * LineWidthChanged, and UpdateText keeps the drop-down captions and colour in step. The second
 * constructor also adds a checked item to a View menu that shows and hides the strip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ink;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// The tool strip of an ink picture: draw, erase and select modes, and the pen colour and width
    /// chosen by name. With a View menu it adds an item there that shows and hides the strip.
    /// </summary>
    public class ToolStripInk : ToolStrip
    {
        /// <summary>
        /// Passed to Color.FromName for the colour button's text colour, so each entry is a known
        /// colour name.
        /// </summary>
        private static readonly string[] Colors = { "black", "blue", "red", "green" };
        private static readonly string[] Widths = { "thin", "medium", "thick" };

        private readonly InkPicture inkPicture;
        private readonly ToolStripDropDownButton colorButton = new ToolStripDropDownButton();
        private readonly ToolStripDropDownButton widthButton = new ToolStripDropDownButton();
        private string activeColorName = "black";
        private string activeLineWidth = "medium";

        public event EventHandler ColorChanged;
        public event EventHandler LineWidthChanged;
        public event EventHandler EditModeChanged;

        public ToolStripInk(InkPicture inkPicture)
        {
            this.inkPicture = inkPicture;
            Items.Add(ModeButton("Draw", InkOverlayEditingMode.Ink));
            Items.Add(ModeButton("Erase", InkOverlayEditingMode.Delete));
            Items.Add(ModeButton("Select", InkOverlayEditingMode.Select));
            Items.Add(new ToolStripSeparator());
            foreach (string c in Colors)
            {
                // Each handler captures its own copy of the name, so clicking "red" sets red
                // rather than another loop value.
                string name = c;
                colorButton.DropDownItems.Add(name, null, (s, e) => ActiveColorName = name);
            }
            foreach (string w in Widths)
            {
                string name = w;
                widthButton.DropDownItems.Add(name, null, (s, e) => ActiveLineWidth = name);
            }
            Items.Add(colorButton);
            Items.Add(widthButton);
            UpdateText();
        }

        public ToolStripInk(InkPicture inkPicture, string name, ToolStripMenuItem menuView) : this(inkPicture)
        {
            Name = name;
            Text = name;
            if (menuView != null)
            {
                // Starts checked to match the visible strip; CheckOnClick flips the check, and
                // CheckedChanged shows or hides the strip to match.
                var item = new ToolStripMenuItem(name) { Checked = true, CheckOnClick = true };
                item.CheckedChanged += (s, e) => Visible = item.Checked;
                menuView.DropDownItems.Add(item);
            }
        }

        public string ActiveColorName
        {
            get { return activeColorName; }
            set
            {
                // Setting the same name again does nothing and raises no event; the caption is
                // updated before ColorChanged, so handlers see it. Any string is accepted, not
                // only the listed names.
                if (value == activeColorName) return;
                activeColorName = value;
                UpdateText();
                if (ColorChanged != null) ColorChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// thin, medium or thick.
        /// </summary>
        public string ActiveLineWidth
        {
            get { return activeLineWidth; }
            set
            {
                // As with the colour, a repeated value raises no event, and the caption changes
                // before LineWidthChanged fires.
                if (value == activeLineWidth) return;
                activeLineWidth = value;
                UpdateText();
                if (LineWidthChanged != null) LineWidthChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// What the strip is set to, for a status bar.
        /// </summary>
        public string StatusText
        {
            // For example, after Draw and picking blue and thin, this reads "Ink: blue, thin".
            get { return inkPicture.EditingMode + ": " + activeColorName + ", " + activeLineWidth; }
        }

        private ToolStripButton ModeButton(string text, InkOverlayEditingMode mode)
        {
            var button = new ToolStripButton(text);
            button.Click += (s, e) =>
            {
                inkPicture.EditingMode = mode;
                if (EditModeChanged != null) EditModeChanged(this, EventArgs.Empty);
            };
            return button;
        }

        private void UpdateText()
        {
            colorButton.Text = activeColorName;
            colorButton.ForeColor = Color.FromName(activeColorName);
            widthButton.Text = activeLineWidth;
        }
    }
}
