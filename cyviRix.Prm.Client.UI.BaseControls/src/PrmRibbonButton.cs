using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    /// <summary>
    /// A ribbon button: an image over a caption. InvokeXML holds the menu item the ribbon runs on a click;
    /// a drop-down button opens its ContextMenuStrip instead.
    /// </summary>
    public class PrmRibbonButton : PrmUserControl
    {
        public enum ButtonStyleType
        {
            ImageText,
            ImageOnly,
            TextOnly
        }

        public enum ButtonModeType
        {
            Normal,
            Single,
            Split,
            Dropdown,
            DropDownMenu,
            Context,
            NoDropDown
        }

        private const int Pad = 4;
        private readonly PictureBox pictureBox = new PictureBox();
        private readonly Label label = new Label();
        private ButtonStyleType buttonStyle = ButtonStyleType.ImageText;
        private Image image;

        public event EventHandler DropdownMenuOpened;
        public event ToolStripDropDownClosedEventHandler DropdownMenuClosed;

        public PrmRibbonButton()
        {
            pictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox.Dock = DockStyle.Top;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Dock = DockStyle.Fill;
            pictureBox.Click += (s, e) => OnClick(e);
            label.Click += (s, e) => OnClick(e);
            Controls.Add(label);
            Controls.Add(pictureBox);
            Cursor = Cursors.Hand;
            ShowButton = true;
        }

        [Category(" Dralano")]
        public string CaptionText
        {
            get { return label.Text; }
            set { label.Text = value; SetWidth(); }
        }

        [Category(" Dralano")]
        public Image Image
        {
            get { return image; }
            set { image = value; pictureBox.Image = value; SetWidth(); }
        }

        /// <summary>
        /// The image shown while the button's tab is not the selected one.
        /// </summary>
        [Category(" Dralano")]
        public Image UnselectedImage { get; set; }

        [Category(" Dralano"), DefaultValue(ButtonStyleType.ImageText)]
        public ButtonStyleType ButtonStyle
        {
            get { return buttonStyle; }
            set
            {
                buttonStyle = value;
                pictureBox.Visible = value != ButtonStyleType.TextOnly;
                label.Visible = value != ButtonStyleType.ImageOnly;
                pictureBox.Dock = value == ButtonStyleType.ImageOnly ? DockStyle.Fill : DockStyle.Top;
                SetWidth();
            }
        }

        [Category(" Dralano"), DefaultValue(ButtonModeType.Normal)]
        public ButtonModeType ButtonMode { get; set; }

        /// <summary>
        /// The menu item XML the ribbon invokes when the button is clicked.
        /// </summary>
        [Category(" Dralano")]
        public string InvokeXML { get; set; }

        /// <summary>
        /// False when the user has taken the button off the ribbon.
        /// </summary>
        [Category(" Dralano"), DefaultValue(true)]
        public bool ShowButton { get; set; }

        private bool? hasContent;

        /// <summary>
        /// True when the button has something to run or a menu to open; a value set by the caller wins.
        /// </summary>
        public bool HasContent
        {
            get { return hasContent ?? (!string.IsNullOrEmpty(InvokeXML) || ContextMenuStrip != null && ContextMenuStrip.Items.Count > 0); }
            set { hasContent = value; }
        }

        public int TextHeight(string text)
        {
            using (Graphics g = CreateGraphics())
                return (int)Math.Ceiling(g.MeasureString(text ?? string.Empty, Font).Height);
        }

        /// <summary>
        /// Sizes the button to its caption or image, whichever is wider.
        /// </summary>
        public void SetWidth()
        {
            int textWidth = buttonStyle == ButtonStyleType.ImageOnly ? 0 : TextRenderer.MeasureText(CaptionText ?? string.Empty, Font).Width;
            int imageWidth = buttonStyle == ButtonStyleType.TextOnly || image == null ? 0 : image.Width;
            Width = Math.Max(textWidth, imageWidth) + 2 * Pad;
            pictureBox.Height = image == null ? 0 : image.Height + Pad;
        }

        protected override void OnClick(EventArgs e)
        {
            bool dropDown = ButtonMode == ButtonModeType.Dropdown || ButtonMode == ButtonModeType.DropDownMenu || ButtonMode == ButtonModeType.Context;
            if (dropDown && ContextMenuStrip != null && ContextMenuStrip.Items.Count > 0)
            {
                if (DropdownMenuOpened != null) DropdownMenuOpened(this, e);
                RibbonMenuHelper.ShowDropDownMenu(ContextMenuStrip, this, (s, args) => { if (DropdownMenuClosed != null) DropdownMenuClosed(s, args); });
                return;
            }
            base.OnClick(e);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            label.Font = Font;
            SetWidth();
        }
    }
}
