/*
 * Concrete editor panels for text, token, image, binary-binding and signature items and for pages.
 * Each constructor builds its rows through the base AddRow helpers. LoadValues casts Item to the
 * expected type to fill those rows, and ApplyChanges writes them back. A null Item or one of
 * another type leaves nothing to write and returns true, and the binary and signature editors
 * return false on a blank required field, which keeps the dialog open. The two image-picking
 * panels keep a changed flag so that only an image the user actually picked or cleared replaces
 * the stored one. PageEditor works on its own Page property rather than Item.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FormLibrary.Items;

namespace FormLibrary.UI.Editor
{
    /// <summary>Edits a TextItem: the text and its font.</summary>
    public class TextEditor : CanvasItemEditor
    {
        /// <summary>
        /// Multi-line box holding the item's text.
        /// </summary>
        private readonly TextBox _Text;
        private readonly FontPicker _Font;

        public TextEditor()
        {
            _Text = AddMultiLineRow("Text:", 80);
            _Font = AddFontRow("Font:");
        }

        public override string Title
        {
            get { return "Text"; }
        }

        protected override void LoadValues()
        {
            // When Item is not a TextItem, the controls are emptied instead of throwing.
            TextItem item = Item as TextItem;
            _Text.Text = item == null ? string.Empty : item.Text;
            _Font.SelectedFont = item == null ? null : item.Font;
        }

        public override bool ApplyChanges()
        {
            TextItem item = Item as TextItem;
            if (item == null)
            {
                return true;
            }
            item.Text = _Text.Text;
            // No font chosen and none loaded means the item's font is left as it was.
            if (_Font.SelectedFont != null)
            {
                item.Font = _Font.SelectedFont;
            }
            return true;
        }
    }

    /// <summary>
    /// Edits a TokenItem. Tokens: {PN} page number, {D:format} date, {UN} user name,
    /// {MN} machine name, {Binder:[Name expression]} a bound value.
    /// </summary>
    public class TokenEditor : CanvasItemEditor
    {
        private readonly TextBox _Token;
        private readonly FontPicker _Font;

        public TokenEditor()
        {
            // Multi-line so a long token expression stays readable.
            _Token = AddMultiLineRow("Token:", 60);
            _Font = AddFontRow("Font:");
            // An empty caption places this hint label in the value column, under the token box.
            AddRow("", new Label
            {
                AutoSize = true,
                Text = "{PN} page number, {D:MM/dd/yyyy} date, {UN} user, {MN} machine,\r\n{Binder:[Name expression]} value from a binder"
            });
        }

        public override string Title
        {
            get { return "Token"; }
        }

        protected override void LoadValues()
        {
            // When Item is not a TokenItem, the controls are emptied instead of throwing.
            TokenItem item = Item as TokenItem;
            _Token.Text = item == null ? string.Empty : item.Token;
            _Font.SelectedFont = item == null ? null : item.Font;
        }

        public override bool ApplyChanges()
        {
            TokenItem item = Item as TokenItem;
            if (item == null)
            {
                return true;
            }
            // The token text is stored exactly as typed; this panel does not check its syntax.
            item.Token = _Token.Text;
            // As in TextEditor, a null font leaves the item's font unchanged.
            if (_Font.SelectedFont != null)
            {
                item.Font = _Font.SelectedFont;
            }
            return true;
        }
    }

    /// <summary>Edits an ImageItem: pick an image file, shown as a preview.</summary>
    public class BitmapEditor : CanvasItemEditor
    {
        private readonly PictureBox _Preview;
        /// <summary>
        /// Image shown in the preview and written to the item on OK: either the item's own image or
        /// a freshly loaded copy.
        /// </summary>
        private Bitmap _Image;
        /// <summary>
        /// Set only by a successful Browse, so pressing OK without browsing leaves the item's image
        /// alone.
        /// </summary>
        private bool _Changed;

        public BitmapEditor()
        {
            // AddRow returns the control with its own type, so the Click handler can be attached
            // directly.
            Button browse = AddRow("Image:", new Button { Text = "Browse..." });
            browse.Click += Browse_Click;
            _Preview = AddRow("", new PictureBox { Height = 120, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle });
            // Taller than the base 200 to fit the preview; the shell sizes its client area from
            // this height plus 40.
            Height = 220;
        }

        public override string Title
        {
            get { return "Image"; }
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.bmp;*.png;*.jpg;*.jpeg;*.gif;*.tif;*.tiff|All files|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    // The loaded image is copied into a new Bitmap and then disposed.
                    // Image.FromFile keeps the file open for as long as its image lives, so the
                    // copy lets the file be released.
                    using (Image loaded = Image.FromFile(dialog.FileName))
                    {
                        _Image = new Bitmap(loaded);
                    }
                    _Preview.Image = _Image;
                    _Changed = true;
                }
                catch (Exception ex)
                {
                    // On an unreadable file, the previous image and the changed flag stay as they
                    // were.
                    ShowError(this, "The file could not be read as an image: " + ex.Message);
                }
            }
        }

        protected override void LoadValues()
        {
            ImageItem item = Item as ImageItem;
            // The preview shows the item's own image object; it is not copied here.
            _Image = item == null ? null : item.Image;
            _Preview.Image = _Image;
            // Resets the flag each time Item is assigned.
            _Changed = false;
        }

        public override bool ApplyChanges()
        {
            ImageItem item = Item as ImageItem;
            if (item != null && _Changed)
            {
                // Only a freshly browsed image is written; the check also skips items that are not
                // ImageItem.
                item.Image = _Image;
            }
            return true;
        }
    }

    /// <summary>Edits a BinaryDynamicItem's binding expression ("BinderName field").</summary>
    public class BinaryDynamicItemEditor : CanvasItemEditor
    {
        private readonly TextBox _Expression;

        public BinaryDynamicItemEditor()
        {
            // Single-line box for the binding expression.
            _Expression = AddTextRow("Binding:");
            AddRow("", new Label { AutoSize = true, Text = "Binder name, a space, then the field, e.g. \"Signature Patient\"" });
        }

        public override string Title
        {
            get { return "Binary Token"; }
        }

        protected override void LoadValues()
        {
            // When Item is not a BinaryDynamicItem, the box is emptied.
            BinaryDynamicItem item = Item as BinaryDynamicItem;
            _Expression.Text = item == null ? string.Empty : item.BindingExpression;
        }

        public override bool ApplyChanges()
        {
            BinaryDynamicItem item = Item as BinaryDynamicItem;
            if (item == null)
            {
                return true;
            }
            // An empty or whitespace-only expression is refused and the dialog stays open.
            if (string.IsNullOrWhiteSpace(_Expression.Text))
            {
                ShowError(this, "Enter a binding expression.");
                return false;
            }
            // Surrounding spaces are trimmed; the space between binder name and field is kept.
            item.BindingExpression = _Expression.Text.Trim();
            return true;
        }
    }

    /// <summary>
    /// Edits a SignatureItem: the signature key, the caption printed before the signature line
    /// and the prompts used while signing.
    /// </summary>
    public class SignatureEditor : CanvasItemEditor
    {
        /// <summary>
        /// Key text box; per the error message below, items sharing a key show one signature.
        /// </summary>
        private readonly TextBox _Key;
        private readonly TextBox _Message;
        private readonly TextBox _Title;
        private readonly TextBox _Accept;
        private readonly TextBox _Clear;
        private readonly TextBox _Cancel;
        private readonly FontPicker _Font;

        public SignatureEditor()
        {
            _Key = AddTextRow("Signature key:");
            _Message = AddTextRow("Caption:");
            _Font = AddFontRow("Font:");
            _Title = AddTextRow("Window title:");
            _Accept = AddTextRow("Accept button:");
            _Clear = AddTextRow("Clear button:");
            _Cancel = AddTextRow("Cancel button:");
            // Taller than the base 200 so the seven rows fit.
            Height = 260;
        }

        public override string Title
        {
            get { return "Signature"; }
        }

        protected override void LoadValues()
        {
            SignatureItem item = Item as SignatureItem;
            // For a null or wrong-typed Item the rows keep their empty initial values.
            if (item == null)
            {
                return;
            }
            _Key.Text = item.SignatureKey;
            _Message.Text = item.Message;
            _Font.SelectedFont = item.Font;
            _Title.Text = item.Title;
            _Accept.Text = item.AcceptMessage;
            _Clear.Text = item.ClearMessage;
            _Cancel.Text = item.CancelMessage;
        }

        public override bool ApplyChanges()
        {
            SignatureItem item = Item as SignatureItem;
            if (item == null)
            {
                return true;
            }
            // The key is the only required field; caption and button texts may be blank.
            if (string.IsNullOrWhiteSpace(_Key.Text))
            {
                ShowError(this, "Enter a signature key; items with the same key show the same signature.");
                return false;
            }
            // Stored trimmed, so keys that differ only in surrounding spaces become equal.
            item.SignatureKey = _Key.Text.Trim();
            item.Message = _Message.Text;
            // Like the builder's own signature items, an item without a font takes the editor's.
            item.Font = _Font.SelectedFont ?? Font;
            item.Title = _Title.Text;
            item.AcceptMessage = _Accept.Text;
            item.ClearMessage = _Clear.Text;
            item.CancelMessage = _Cancel.Text;
            return true;
        }
    }

    /// <summary>Edits a page: its size in 1/100 inch and its background image.</summary>
    public class PageEditor : CanvasItemEditor
    {
        /// <summary>
        /// Page size boxes, 50 to 10000 hundredths of an inch, that is 0.5 to 100 inches.
        /// </summary>
        private readonly NumericUpDown _Width;
        private readonly NumericUpDown _Height;
        private readonly PictureBox _Preview;
        /// <summary>
        /// Set through the Page property. The inherited Item setter does not load page values,
        /// because this class does not override LoadValues.
        /// </summary>
        private Page _Page;
        /// <summary>
        /// Pending background: the page's own image, a freshly loaded copy, or null after Clear.
        /// </summary>
        private Image _Background;
        private bool _BackgroundChanged;

        public PageEditor()
        {
            _Width = AddRow("Width (1/100 in):", new NumericUpDown { Minimum = 50, Maximum = 10000 });
            _Height = AddRow("Height (1/100 in):", new NumericUpDown { Minimum = 50, Maximum = 10000 });
            FlowLayoutPanel imageButtons = AddRow("Background:", new FlowLayoutPanel { AutoSize = true, Height = 30 });
            Button browse = new Button { Text = "Browse..." };
            Button clear = new Button { Text = "Clear" };
            imageButtons.Controls.Add(browse);
            imageButtons.Controls.Add(clear);
            _Preview = AddRow("", new PictureBox { Height = 100, SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle });
            browse.Click += Browse_Click;
            // Clearing marks a change, so OK removes the page's background rather than keeping it.
            clear.Click += (sender, e) =>
            {
                _Background = null;
                _Preview.Image = null;
                _BackgroundChanged = true;
            };
            Height = 260;
        }

        public override string Title
        {
            get { return "Page"; }
        }

        public Page Page
        {
            get { return _Page; }
            set
            {
                _Page = value;
                if (_Page != null)
                {
                    // NumericUpDown throws when Value is set outside Minimum..Maximum, so the page
                    // size is clamped first. Example: a width of 20000 shows as 10000, and one of
                    // 30 shows as 50.
                    _Width.Value = Math.Max(_Width.Minimum, Math.Min(_Width.Maximum, _Page.Bounds.Width));
                    _Height.Value = Math.Max(_Height.Minimum, Math.Min(_Height.Maximum, _Page.Bounds.Height));
                    _Background = _Page.BackgroundImage;
                    _Preview.Image = _Background;
                    // Resets the flag so OK without using Browse or Clear keeps the current
                    // background.
                    _BackgroundChanged = false;
                }
            }
        }

        private void Browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Images|*.bmp;*.png;*.jpg;*.jpeg;*.gif;*.tif;*.tiff|All files|*.*";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                try
                {
                    using (Image loaded = Image.FromFile(dialog.FileName))
                    {
                        _Background = new Bitmap(loaded);
                    }
                    _Preview.Image = _Background;
                    _BackgroundChanged = true;
                }
                catch (Exception ex)
                {
                    // A failed load keeps the previous background and flag.
                    ShowError(this, "The file could not be read as an image: " + ex.Message);
                }
            }
        }

        public override bool ApplyChanges()
        {
            if (_Page == null)
            {
                return true;
            }
            // Keeps the page's X and Y and replaces only its size. The decimal values are whole
            // numbers because DecimalPlaces is left at 0.
            _Page.Bounds = new Rectangle(_Page.Bounds.X, _Page.Bounds.Y, (int)_Width.Value, (int)_Height.Value);
            if (_BackgroundChanged)
            {
                // Written only after Browse or Clear; after Clear this stores null.
                _Page.BackgroundImage = _Background;
            }
            return true;
        }
    }
}
