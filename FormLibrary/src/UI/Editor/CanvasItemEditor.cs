using System;
using System.Drawing;
using System.Windows.Forms;
using FormLibrary.Items;

namespace FormLibrary.UI.Editor
{
    /// <summary>
    /// Base of the panels that edit one canvas item (or a page). The shell shows the panel with
    /// OK and Cancel; on OK it calls ApplyChanges, which validates and writes the values back.
    /// </summary>
    public class CanvasItemEditor : UserControl
    {
        private CanvasItem _Item;
        private readonly TableLayoutPanel _Layout;

        public CanvasItemEditor()
        {
            Size = new Size(380, 200);
            Padding = new Padding(6);
            _Layout = new TableLayoutPanel
            {
                Dock = DockStyle.Top,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 2
            };
            _Layout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            _Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            Controls.Add(_Layout);
        }

        /// <summary>Caption of the editor dialog.</summary>
        public virtual string Title
        {
            get { return "Edit Item"; }
        }

        /// <summary>The item being edited; setting it loads its values into the panel.</summary>
        public CanvasItem Item
        {
            get { return _Item; }
            set
            {
                _Item = value;
                LoadValues();
            }
        }

        /// <summary>Copies the item's values into the controls.</summary>
        protected virtual void LoadValues()
        {
        }

        /// <summary>
        /// Validates the controls and writes them to the item. False keeps the dialog open (after
        /// telling the user why).
        /// </summary>
        public virtual bool ApplyChanges()
        {
            return true;
        }

        /// <summary>Adds a captioned row to the panel's layout.</summary>
        protected T AddRow<T>(string caption, T control) where T : Control
        {
            int row = _Layout.RowCount++;
            _Layout.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            Label label = new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 6, 3, 3) };
            control.Dock = DockStyle.Fill;
            _Layout.Controls.Add(label, 0, row);
            _Layout.Controls.Add(control, 1, row);
            return control;
        }

        protected TextBox AddTextRow(string caption)
        {
            return AddRow(caption, new TextBox());
        }

        protected TextBox AddMultiLineRow(string caption, int height)
        {
            TextBox box = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true, Height = height };
            return AddRow(caption, box);
        }

        /// <summary>A read-only text with a "..." button that opens a font dialog.</summary>
        protected FontPicker AddFontRow(string caption)
        {
            return AddRow(caption, new FontPicker());
        }

        protected static void ShowError(Control owner, string message)
        {
            MessageBox.Show(owner, message, "Invalid value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Font chooser row: shows the font name and size, "..." opens a FontDialog.</summary>
        protected class FontPicker : UserControl
        {
            private readonly TextBox _Text;
            private Font _SelectedFont;

            public FontPicker()
            {
                Height = 24;
                Button button = new Button { Text = "...", Dock = DockStyle.Right, Width = 30 };
                _Text = new TextBox { ReadOnly = true, Dock = DockStyle.Fill };
                button.Click += (sender, e) =>
                {
                    using (FontDialog dialog = new FontDialog())
                    {
                        if (_SelectedFont != null)
                        {
                            dialog.Font = _SelectedFont;
                        }
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            SelectedFont = dialog.Font;
                        }
                    }
                };
                Controls.Add(_Text);
                Controls.Add(button);
            }

            public Font SelectedFont
            {
                get { return _SelectedFont; }
                set
                {
                    _SelectedFont = value;
                    _Text.Text = value == null ? string.Empty : string.Format("{0}, {1}pt", value.Name, value.SizeInPoints);
                }
            }
        }
    }

    /// <summary>
    /// Names the editor panel of a canvas item class: [CanvasItemEditor(typeof(TextEditor))].
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public class CanvasItemEditorAttribute : Attribute
    {
        private readonly Type _EditorType;

        public CanvasItemEditorAttribute(Type editorType)
        {
            if (editorType == null || !typeof(CanvasItemEditor).IsAssignableFrom(editorType))
            {
                throw new ArgumentException("The editor type must derive from CanvasItemEditor.", "editorType");
            }
            _EditorType = editorType;
        }

        public Type EditorType
        {
            get { return _EditorType; }
        }

        /// <summary>A new editor panel loaded with the item's values.</summary>
        public CanvasItemEditor GetEditor(CanvasItem item)
        {
            CanvasItemEditor editor = (CanvasItemEditor)Activator.CreateInstance(_EditorType);
            editor.Item = item;
            return editor;
        }
    }

    /// <summary>
    /// Dialog around an editor panel. OK applies the panel's changes and closes only when they
    /// are valid.
    /// </summary>
    public class CanvasItemEditorShell : Form
    {
        private readonly CanvasItemEditor _Editor;

        public CanvasItemEditorShell(CanvasItemEditor editor)
        {
            if (editor == null)
            {
                throw new ArgumentNullException("editor");
            }
            _Editor = editor;
            Text = editor.Title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;

            FlowLayoutPanel buttons = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                FlowDirection = FlowDirection.RightToLeft,
                AutoSize = true,
                Padding = new Padding(3)
            };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "OK" };
            ok.Click += (sender, e) =>
            {
                if (_Editor.ApplyChanges())
                {
                    DialogResult = DialogResult.OK;
                }
            };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = cancel;

            editor.Dock = DockStyle.Fill;
            Controls.Add(editor);
            Controls.Add(buttons);
            ClientSize = new Size(Math.Max(300, editor.Width), editor.Height + 40);
        }

        public CanvasItemEditor Editor
        {
            get { return _Editor; }
        }
    }
}
