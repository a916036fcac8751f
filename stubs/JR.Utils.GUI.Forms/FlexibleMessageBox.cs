// Stands in for JR.Utils.GUI.Forms.FlexibleMessageBox: MessageBox.Show's overloads on a small form whose text
// scrolls, so long messages stay readable.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace JR.Utils.GUI.Forms
{
    public static class FlexibleMessageBox
    {
        public static DialogResult Show(string text) { return Show(null, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text) { return Show(owner, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return Show(null, text, caption, buttons, icon, defaultButton); }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (MessageForm form = new MessageForm(text, caption, buttons, icon, defaultButton))
                return owner != null ? form.ShowDialog(owner) : form.ShowDialog();
        }

        private sealed class MessageForm : Form
        {
            public MessageForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            {
                Text = caption ?? string.Empty;
                StartPosition = FormStartPosition.CenterParent;
                ShowInTaskbar = false;
                MinimizeBox = false;
                MaximizeBox = false;
                FormBorderStyle = FormBorderStyle.Sizable;
                KeyPreview = true;

                // The text shows in a plain read-only TextBox. The library's form uses a
                // RichTextBox that turns web addresses in the text into clickable links, which
                // this stub does not do.
                TextBox message = new TextBox
                {
                    Multiline = true,
                    ReadOnly = true,
                    BorderStyle = BorderStyle.None,
                    BackColor = SystemColors.Window,
                    ScrollBars = ScrollBars.Vertical,
                    Dock = DockStyle.Fill,
                    TabStop = false,
                    Text = (text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", Environment.NewLine),
                };

                Panel body = new Panel { Dock = DockStyle.Fill, Padding = new Padding(12), BackColor = SystemColors.Window };
                body.Controls.Add(message);
                Icon systemIcon = ToIcon(icon);
                if (systemIcon != null)
                    body.Controls.Add(new PictureBox { Image = systemIcon.ToBitmap(), Dock = DockStyle.Left, Width = 44, SizeMode = PictureBoxSizeMode.CenterImage });

                FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 44, Padding = new Padding(6) };
                DialogResult[] results = Results(buttons);
                Button[] created = new Button[results.Length];
                for (int i = results.Length - 1; i >= 0; i--)
                {
                    created[i] = new Button { Text = Label(results[i]), DialogResult = results[i], Width = 88 };
                    buttonPanel.Controls.Add(created[i]);
                }
                int defaultIndex = Math.Min(results.Length - 1, defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0);
                AcceptButton = created[defaultIndex];
                ActiveControl = created[defaultIndex];
                CancelButton = Array.Find(created, b => b.DialogResult == DialogResult.Cancel || b.DialogResult == DialogResult.No) ?? (results.Length == 1 ? created[0] : null);

                Controls.Add(body);
                Controls.Add(buttonPanel);

                // The window grows with the text up to most of the screen; longer text scrolls.
                Size textSize = TextRenderer.MeasureText(message.Text, message.Font, new Size(600, int.MaxValue), TextFormatFlags.WordBreak);
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                // Width and height are both capped at a fixed 70% of the primary screen's working
                // area. The library reads its size caps from public static fields that callers can
                // change, and this stub has no such fields.
                int width = Math.Min(screen.Width * 7 / 10, Math.Max(320, textSize.Width + 110));
                int height = Math.Min(screen.Height * 7 / 10, Math.Max(160, textSize.Height + 130));
                ClientSize = new Size(width, height);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                // Ctrl+C copies the caption and text, as the standard message box does.
                if (e.Control && e.KeyCode == Keys.C)
                {
                    TextBox box = FindTextBox(this);
                    Clipboard.SetText(Text + Environment.NewLine + Environment.NewLine + (box != null ? box.Text : string.Empty));
                    e.Handled = true;
                }
                base.OnKeyDown(e);
            }

            private static TextBox FindTextBox(Control parent)
            {
                foreach (Control c in parent.Controls)
                {
                    if (c is TextBox t)
                        return t;
                    TextBox inner = FindTextBox(c);
                    if (inner != null)
                        return inner;
                }
                return null;
            }

            private static DialogResult[] Results(MessageBoxButtons buttons)
            {
                switch (buttons)
                {
                    case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                    case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                    case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                    default: return new[] { DialogResult.OK };
                }
            }

            /// <summary>
            /// Buttons get English labels: OK plain, and the others with an access key, such as
            /// "&amp;Cancel". The library picks translated button texts by the current UI culture.
            /// </summary>
            private static string Label(DialogResult result)
            {
                return result == DialogResult.OK ? "OK" : "&" + result;
            }

            private static Icon ToIcon(MessageBoxIcon icon)
            {
                switch (icon)
                {
                    case MessageBoxIcon.Error: return SystemIcons.Error;
                    case MessageBoxIcon.Warning: return SystemIcons.Warning;
                    case MessageBoxIcon.Information: return SystemIcons.Information;
                    case MessageBoxIcon.Question: return SystemIcons.Question;
                    default: return null;
                }
            }
        }
    }
}
