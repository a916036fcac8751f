/*
 * A formatting tool strip bound to one PrmRichTextBox. Its buttons and drop-downs set bold,
 * italic, underline, strike-out, alignment, font family, size and colours on the selected text,
 * and the box's SelectionChanged event pushes the selection's formatting back into the buttons.
 * The fontName and fontSize fields are the shared state: RefreshFont fills them from the
 * selection, each font drop-down overwrites one of them, and buttonFont_Click combines both with
 * the four style buttons into a new SelectionFont. The font family list is built the first time
 * its drop-down opens.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Resources;
using System.Globalization;

namespace cyviRix.Prm.Client.UI.BaseControls
{ 
    public class ToolBarRtf : PrmToolStrip
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ImageList imageAutoBtns;

        #region Declarations

        private PrmRichTextBox richTextBox;
        private PrmToolStripButton buttonBold;
        private PrmToolStripButton buttonItalic;
        private PrmToolStripButton buttonUnderline;
        private PrmToolStripButton buttonStrikeOut;
        private PrmToolStripButton buttonLeft;
        private PrmToolStripButton buttonCenter;
        private PrmToolStripButton buttonRight;
        private PrmToolStripDropDownButton buttonFont;
        private PrmToolStripDropDownButton buttonFontSize;
        private PrmToolStripDropDownButton buttonFontBackColor;
        private PrmToolStripDropDownButton buttonFontForeColor;

        /// <summary>
        /// Both stay null until RefreshFont reads a selection with one usable font or the user
        /// picks from the drop-downs, and until then style and font changes are ignored.
        /// </summary>
        private string fontName;
        private string fontSize;
        /// <summary>
        /// Each colour gets one entry in the text-colour drop-down and one in the background
        /// drop-down.
        /// </summary>
        private Color[] colors = new Color[] { Color.White, Color.Black, Color.Blue, Color.Green, Color.Red, Color.Yellow };
        /// <summary>
        /// Kept as invariant-culture strings because buttonFont_Click parses the chosen text with
        /// CultureInfo.InvariantCulture, so "8.25" becomes 8.25 points in any locale.
        /// </summary>
        private string[] fontSizes = new string[] { "6", "8.25", "8.5", "10", "12", "14", "16", "18", "20", "22", "24" };

        #endregion Declarations

        #region Constructor

        public ToolBarRtf(PrmRichTextBox richTextBox)
        {
            this.richTextBox = richTextBox;
            this.richTextBox.SelectionChanged += new EventHandler(richTextBox_SelectionChanged);
            this.richTextBox.ShowTopControl = false;
            // InitializeComponent must run before CreateToolBar because it creates the image list
            // the buttons draw from. Both must run before the direct SelectionChanged call, which
            // writes into the buttons to show the box's starting format.
            InitializeComponent();     // initialize ToolBarRtf
            this.CreateToolBar();       // create the toolBar
            this.richTextBox_SelectionChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Same setup as the other constructor; the base call gets the rich text box's label text,
        /// or "Rtf" when there is no label or its text is empty, together with the parent menu
        /// item.
        /// </summary>
        public ToolBarRtf(PrmRichTextBox richTextBox, ToolStripMenuItem parentMenuItem)
            : base( 
                richTextBox.Label == null || string.IsNullOrEmpty(richTextBox.Label.Text) 
                    ? "Rtf" 
                    : richTextBox.Label.Text, parentMenuItem) 
        {
            this.richTextBox = richTextBox;
            this.richTextBox.SelectionChanged += new EventHandler(richTextBox_SelectionChanged);
            this.richTextBox.ShowTopControl = false;
            InitializeComponent();     // initialize ToolBarRtf
            this.CreateToolBar();       // create the toolBar
            this.richTextBox_SelectionChanged(null, EventArgs.Empty);
        }

        #endregion Constructor

        #region Deconstructor
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // imageAutoBtns was created with components as its container, so disposing
                // components also releases the image list.
                if (null != components)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region ToolBarRtf VS Form created initialization code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageAutoBtns = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();

            this.imageAutoBtns.ImageSize = new System.Drawing.Size(16, 16);
            this.imageAutoBtns.TransparentColor = Color.Transparent;

            this.Name = "ToolBarRtf";
            this.ShowItemToolTips = true;
            this.Size = new System.Drawing.Size(608, 32);

            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Create the ToolBar and map the event handlers.
        /// </summary>
        #region Handlers and Event Routines


        private void CreateToolBar()
        {
            // Images must be loaded before any ImageIndex is used, since the index picks a picture
            // by its position in imageAutoBtns.
            CreateToolBarImages();
            this.ImageList = imageAutoBtns;

            // The four style buttons share buttonFont_Click, which toggles the clicked button and
            // rebuilds the whole style from all four.
            this.buttonBold = new PrmToolStripButton("buttonBold", new EventHandler(buttonFont_Click));
            this.buttonBold.ImageIndex = (int)ToolBarButtons.Bold;
            this.buttonBold.ToolTipText = "make your text bold";

            this.buttonItalic = new PrmToolStripButton("buttonItalic", new EventHandler(buttonFont_Click));
            this.buttonItalic.ImageIndex = (int)ToolBarButtons.Italic;
            this.buttonItalic.ToolTipText = "make your text italicized";

            this.buttonUnderline = new PrmToolStripButton("buttonUnderline", new EventHandler(buttonFont_Click));
            this.buttonUnderline.ImageIndex = (int)ToolBarButtons.Underline;
            this.buttonUnderline.ToolTipText = "make your text underlined";

            this.buttonStrikeOut = new PrmToolStripButton("buttonStrike" , new EventHandler(buttonFont_Click));
            this.buttonStrikeOut.ImageIndex = (int)ToolBarButtons.StrikeOut;
            this.buttonStrikeOut.ToolTipText = "make your text strike out";

            // The three alignment buttons share buttonAlignment_Click, which keeps exactly one of
            // them pushed.
            this.buttonLeft = new PrmToolStripButton("buttonLeft" , new EventHandler(this.buttonAlignment_Click));
            this.buttonLeft.ImageIndex = (int)ToolBarButtons.Left;
            this.buttonLeft.ToolTipText = "make your text left justified";

            this.buttonCenter = new PrmToolStripButton("buttonCenter" , new EventHandler(this.buttonAlignment_Click));
            this.buttonCenter.ImageIndex = (int)ToolBarButtons.Center;
            this.buttonCenter.ToolTipText = "make your text center justified";

            this.buttonRight = new PrmToolStripButton("buttonRight" , new EventHandler(this.buttonAlignment_Click));
            this.buttonRight.ImageIndex = (int)ToolBarButtons.Right;
            this.buttonRight.ToolTipText = "make your text right justified";
             
            this.buttonFont = new PrmToolStripDropDownButton("ddButtonFont");
            this.buttonFont.DropDownItemClicked += new ToolStripItemClickedEventHandler(buttonFont_DropDownItemClicked);
            this.buttonFont.DropDownOpening += new EventHandler(buttonFont_DropDownOpening);
            // Shows the generic sans-serif name until the first selection refresh or font pick;
            // the drop-down list is filled only when it first opens.
            this.buttonFont.Text = FontFamily.GenericSansSerif.Name;

            this.buttonFontSize = new PrmToolStripDropDownButton("ddButtonFontSize");
            this.buttonFontSize.DropDownItemClicked += new ToolStripItemClickedEventHandler(buttonFontSize_DropDownItemClicked);

            foreach (string fontSize in this.fontSizes)
            {
                this.buttonFontSize.DropDownItems.Add(fontSize);
            }

            this.buttonFontForeColor = new PrmToolStripDropDownButton("ddButtonFontForeColor");
            this.buttonFontForeColor.Text = "Text Color";
            this.buttonFontForeColor.DropDownItemClicked += new ToolStripItemClickedEventHandler(buttonFontForeColor_DropDownItemClicked);
            
            this.buttonFontBackColor = new PrmToolStripDropDownButton("ddButtonFontBackColor");
            this.buttonFontBackColor.Text = "Background";
            this.buttonFontBackColor.DropDownItemClicked += new ToolStripItemClickedEventHandler(buttonFontBackColor_DropDownItemClicked);

            for (int index = 0; index < colors.Length; index++)
            {
                PrmToolStripMenuItem MenuItem = new PrmToolStripMenuItem();

                // A white name would be unreadable on a light menu, so the white entry gets a
                // black background.
                if (colors[index] == Color.White) {  MenuItem.BackColor = Color.Black;  }

                // The text-colour item carries its colour as ForeColor and shows Color.ToString()
                // as its text, for example "Color [Red]"; the click handler reads the ForeColor
                // back.
                MenuItem.ForeColor = colors[index];
                MenuItem.Text = colors[index].ToString();
                this.buttonFontForeColor.DropDownItems.Add(MenuItem);

                PrmToolStripMenuItem MenuItem2 = new PrmToolStripMenuItem();

                // The background item has no text and carries its colour only as BackColor, which
                // its click handler applies.
                MenuItem2.BackColor = colors[index];
                this.buttonFontBackColor.DropDownItems.Add(MenuItem2);
            }
             

            this.Items.AddRange(new ToolStripItem[] {
				new ToolStripSeparator(), this.buttonBold, this.buttonItalic, this.buttonUnderline, this.buttonStrikeOut, 
				new ToolStripSeparator(),
				this.buttonLeft, this.buttonCenter ,this.buttonRight, 
                new ToolStripSeparator(),
				this.buttonFontForeColor, this.buttonFontBackColor, this.buttonFont, this.buttonFontSize }); 
        }

        private void CreateToolBarImages()
        {
            // The images are read from the resources of PrmRichTextBox, not of this class.
            ResourceManager objResources = new ResourceManager(typeof(PrmRichTextBox));

            Image m_test = (Image)objResources.GetObject("m_bold.Image");
            // The size comes from the bold image and replaces the 16 by 16 set in
            // InitializeComponent, so the list stores every picture at the bold image's size.
            imageAutoBtns.ImageSize = m_test.Size;

            // The order of these adds fixes each picture's position: bold 0, italic 1, underline
            // 2, strike 3, left 4, center 5, right 6. The ToolBarButtons values used as ImageIndex
            // in CreateToolBar select by these positions.
            imageAutoBtns.Images.Add((Image)objResources.GetObject("m_bold.Image"));
            imageAutoBtns.Images.Add((Image)objResources.GetObject("m_italic.Image"));
            imageAutoBtns.Images.Add((Image)objResources.GetObject("m_under.Image"));
            imageAutoBtns.Images.Add((Image)objResources.GetObject("m_strike.Image"));
            imageAutoBtns.Images.Add((Image)objResources.GetObject("m_left.Image"));
            imageAutoBtns.Images.Add((Image)objResources.GetObject("m_center.Image"));
            imageAutoBtns.Images.Add((Image)objResources.GetObject("m_right.Image"));
        }


        private void buttonFont_Click(object sender, EventArgs e)
        {
            // When no font name or size is known yet, the click returns before toggling, so the
            // style button keeps its state and nothing is applied.
            if (Uty.IsStringEmpty(this.fontSize) || Uty.IsStringEmpty(this.fontName)) { return; }

            // The drop-down handlers call this with a null sender, so only a real button click
            // toggles a button; a font or size pick just reapplies the current styles.
            if (sender is PrmToolStripButton)
            {
                ((PrmToolStripButton)sender).Checked = !((PrmToolStripButton)sender).Checked; 
            }

            // The style is rebuilt from all four buttons instead of toggled on the existing font:
            // with Bold and Underline checked the result is Bold | Underline.
            FontStyle fontStyle = FontStyle.Regular;
            if (this.buttonBold.Checked) { fontStyle |= FontStyle.Bold; }
            if (this.buttonItalic.Checked) { fontStyle |= FontStyle.Italic; }
            if (this.buttonUnderline.Checked) { fontStyle |= FontStyle.Underline; }
            if (this.buttonStrikeOut.Checked) { fontStyle |= FontStyle.Strikeout; }

            // The new font replaces the whole selection font, so the selection takes the toolbar's
            // name, size and style together.
            richTextBox.SelectionFont = new Font(this.fontName, (float)Convert.ToDecimal(this.fontSize, CultureInfo.InvariantCulture), fontStyle);
        }
        
        private void buttonAlignment_Click(object sender, EventArgs e)
        {
            // Only the three alignment buttons use this handler, so the sender is always one of
            // them.
            PrmToolStripButton pressedButton = (PrmToolStripButton) sender;

            // Pushes the pressed button and releases the other two, then aligns the selection.
            if (pressedButton == this.buttonLeft)
            {
                this.buttonLeft.Pushed = true;
                this.buttonCenter.Pushed = false;
                this.buttonRight.Pushed = false;
                this.richTextBox.SelectionAlignment = HorizontalAlignment.Left;
            }
            else if (pressedButton == this.buttonCenter)
            {
                this.buttonLeft.Pushed = false;
                this.buttonCenter.Pushed = true;
                this.buttonRight.Pushed = false;
                this.richTextBox.SelectionAlignment = HorizontalAlignment.Center;

            }
            else if (pressedButton == this.buttonRight)
            {
                this.buttonLeft.Pushed = false;
                this.buttonCenter.Pushed = false;
                this.buttonRight.Pushed = true;
                this.richTextBox.SelectionAlignment = HorizontalAlignment.Right;

            }
        }

        private void buttonFont_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The name is stored before the call because buttonFont_Click reads fontName to build
            // the new font.
            this.fontName = e.ClickedItem.Text;
            this.buttonFont.Text = this.fontName;
            this.buttonFont_Click(null, EventArgs.Empty);
        }

        private void buttonFontSize_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Only the field is updated here; the size button's caption changes on the next
            // RefreshFont.
            this.fontSize = e.ClickedItem.Text;

            this.buttonFont_Click(null, EventArgs.Empty);
        }

        private void buttonFontForeColor_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.richTextBox.SelectionColor = e.ClickedItem.ForeColor;
        }

        private void buttonFontBackColor_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.richTextBox.SelectionBackColor = e.ClickedItem.BackColor;
        }

        /// <summary>
        /// Every caret or selection move rereads the formatting, so the toolbar follows the text
        /// under the caret.
        /// </summary>
        private void richTextBox_SelectionChanged(object sender, EventArgs e)
        {
            this.RefreshFont();
        }

        private void buttonFont_DropDownOpening(object sender, EventArgs e)
        {

            // The PrmCursor is disposed when the block ends, whether the list is built or skipped.
            using (PrmCursor l_Cursor = new PrmCursor(this))
            {
                // Tag marks the list as built, so the scan over all installed families runs only
                // on the first opening.
                if (this.buttonFont.Tag == null || string.IsNullOrEmpty(this.buttonFont.Tag.ToString()))
                {
                    // The caption is saved here and put back after the items are rebuilt.
                    string fontList = this.buttonFont.Text;

                    this.buttonFont.DropDownItems.Clear();
                    foreach (FontFamily family in FontFamily.Families)
                    {
                        // Only families that offer all five styles are listed, so any mix of the
                        // style buttons can be applied to a listed font.
                        if (family.IsStyleAvailable(FontStyle.Bold) &&
                            family.IsStyleAvailable(FontStyle.Italic) &&
                            family.IsStyleAvailable(FontStyle.Regular) &&
                            family.IsStyleAvailable(FontStyle.Strikeout) &&
                            family.IsStyleAvailable(FontStyle.Underline))
                        {
                            this.buttonFont.DropDownItems.Add(family.Name);
                        }
                    }

                    this.buttonFont.Text = fontList;
                    this.buttonFont.Tag = true;
                }
            }
        }

        public void RefreshFont()
        {
            // All three alignment buttons are cleared first, so an alignment outside the three
            // cases leaves none of them checked.
            this.buttonCenter.Checked = false;
            this.buttonLeft.Checked = false;
            this.buttonRight.Checked = false;
            switch (this.richTextBox.SelectionAlignment)
            {
                case HorizontalAlignment.Center:
                    this.buttonCenter.Checked = true;
                    break;
                case HorizontalAlignment.Left:
                    this.buttonLeft.Checked = true;
                    break;
                case HorizontalAlignment.Right:
                    this.buttonRight.Checked = true;
                    break;
            }

            Font selectionFont = this.richTextBox.SelectionFont;

            // RichTextBox gives a null SelectionFont when the selection spans several fonts. In
            // that case only the alignment is updated, and the font, size, colour and style
            // buttons keep their previous values.
            if (selectionFont == null || selectionFont.FontFamily == null || selectionFont.FontFamily.Name == "" || selectionFont.Size == 0) { return; }

            this.fontName = selectionFont.FontFamily.Name; ;
            this.buttonFont.Text = this.fontName;
            // Written with the invariant culture so that buttonFont_Click can parse it back; a
            // 9.75 point font becomes "9.75".
            this.fontSize = selectionFont.Size.ToString(CultureInfo.InvariantCulture);
            this.buttonFontSize.Text = this.fontSize;
            this.buttonFontForeColor.Text = this.richTextBox.SelectionColor.ToString();
            this.buttonFontForeColor.ForeColor = this.richTextBox.SelectionColor;
            // The background button shows the box's BackColor, not the selection's background
            // colour.
            this.buttonFontBackColor.Text = this.richTextBox.BackColor.ToString();
            this.buttonFontBackColor.BackColor = this.richTextBox.BackColor;
            this.buttonBold.Checked = selectionFont.Bold;
            this.buttonItalic.Checked = selectionFont.Italic;
            this.buttonUnderline.Checked = selectionFont.Underline;
            this.buttonStrikeOut.Checked = selectionFont.Strikeout;

            return;
        }
        #endregion Handlers and Event Routines

    }
}
