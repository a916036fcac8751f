/*
 * Ribbon button that shows either a caption label or an image, both docked to fill the control,
 * and routes clicks, hover and leave on those children to its own handlers. A click either opens a
 * drop-down menu built by the tool tab held in Tag, or raises the normal Click event. Colour, font
 * and text changes are copied onto the children, so setting BackColor on hover recolours the whole
 * button. The dropDownMenuVisible flag is set when the menu opens and cleared when it closes, and
 * it keeps the hover colour while the menu is open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmMenuRibbonButton : PrmUserControl, cyviRix.Prm.Client.Interfaces.IToolTip
    {
        public enum ButtonStyleType
        {
            ImageOnly,
            TextOnly
        }
        PrmToolTip toolTip;
        private IContainer components;
        private Label label;
        private PictureBox pictureBox;
        private string toolTipText = "";
        private ButtonStyleType _buttonStyle = ButtonStyleType.TextOnly;

        [Category(" Dralano")]
        [Description("Get or set mouse hover over back color.")]
        public Color MouseOverBackColor { get; set; } = UIStandard.RibbonUnselectectMouseOverBackColor;
        /// <summary>
        /// True while the drop-down menu shown by OnClick is open; any_MouseLeave checks it so the
        /// highlight stays until ContextMenuStrip_Closed resets it.
        /// </summary>
        bool dropDownMenuVisible;
        public PrmMenuRibbonButton()
        {
            InitializeComponent();
            toolTip = new PrmToolTip();
            toolTip.ShowAlways = true;
            toolTip.IsBalloon = true;

            // Both children fill the control, so the tool tip is attached to them rather than to
            // the control itself; ToolTipText later replaces these empty texts.
            toolTip.SetToolTip(this.pictureBox, "");
            toolTip.SetToolTip(this.label, "");
            this.Cursor=Cursors.Hand;
        }

        protected override void OnClick(EventArgs e)
        {
            // The menu branch runs only when Tag holds a tool tab without buttons, and that branch
            // never calls base.OnClick, so Click subscribers are not notified. If the tab leaves
            // ContextMenuStrip null or empty, the click does nothing.
            PrmRibbonToolTab toolTab = this.Tag as PrmRibbonToolTab;
            if (toolTab != null && !toolTab.HasButtons)
            {
                toolTab.CreateAssociatedButtonMenu();
                if (ContextMenuStrip != null && ContextMenuStrip.Items.Count > 0)
                {
                    dropDownMenuVisible = true;
                    RibbonMenuHelper.ShowDropDownMenu(ContextMenuStrip, this, this.ContextMenuStrip_Closed);
                }
            }
            else
            {
                base.OnClick(e);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The label field stays null until InitializeComponent has run, so a change raised
            // before that is ignored here.
            if (label != null)
            {
                label.Text = this.Text;
            }
        }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (label != null)
            {
                label.Font = this.Font;
            }
        }
        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            if (label != null)
            {
                label.BackColor = this.BackColor;
            }
            if (pictureBox != null)
            {
                pictureBox.BackColor = this.BackColor;
            }
        }
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            if (label != null)
            {
                label.ForeColor = this.ForeColor;
            }
            if (pictureBox != null)
            {
                pictureBox.ForeColor = this.ForeColor;
            }
        }
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            // Assigning BackColor goes through OnBackColorChanged, which recolours both children
            // as well.
            this.BackColor = MouseOverBackColor;
        }

        /// <summary>
        /// Only the ButtonStyle setter calls this; until then the defaults from
        /// InitializeComponent, with the label shown and the image hidden, match TextOnly.
        /// </summary>
        private void SetButtonStyle()
        {
            switch (_buttonStyle)
            {
                case ButtonStyleType.ImageOnly:
                    pictureBox.Visible = true;
                    label.Visible = false;
                    break;
                case ButtonStyleType.TextOnly:
                    pictureBox.Visible = false;
                    label.Visible = true;
                    break;
            }
        }
        private void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            dropDownMenuVisible = false;
            BackColor = UIStandard.RibbonUnselectectBackColor;
        }
        /// <summary>
        /// The children cover the whole control, so their clicks are routed here to reach OnClick
        /// and its drop-down logic.
        /// </summary>
        private void any_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void any_MouseHover(object sender, EventArgs e)
        {
            OnMouseHover(e);
        }

        private void any_MouseLeave(object sender, EventArgs e)
        {
            // While the drop-down is open the pointer leaves the button to reach the menu;
            // returning early keeps the highlight and skips the MouseLeave event.
            if (dropDownMenuVisible)
            {
                return;
            }
            BackColor = UIStandard.RibbonUnselectectBackColor;
            this.OnMouseLeave(e);
        }
        public void PerformClick()
        {
            // Takes the same path as a mouse click, so it can also open the drop-down.
            OnClick(new EventArgs());
        }

        /// <summary>
        /// Hidden from designer serialization, so a style picked at design time is not written to
        /// the generated code and has to be set at run time.
        /// </summary>
        [DefaultValue(ButtonStyleType.TextOnly)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ButtonStyleType ButtonStyle
        {
            get
            {
                return this._buttonStyle;
            }
            set
            {
                this._buttonStyle = value;
                this.SetButtonStyle();
            }
        }
        [DefaultValue(null)]
        [Description("Gets or sets the image to be shown in the button.")]
        public Image Image
        {
            get
            {
                return this.pictureBox.Image;
            }
            set
            {
                this.pictureBox.Image = value;
            }
        }
        [Category(" Dralano")]
        [Description("sets or gets the current value of the tool tip text")]
        [DefaultValue("")]
        public string ToolTipText
        {
            get
            {
                return this.toolTipText;
            }
            set
            {
                // Null becomes an empty string, so the getter never returns null; the text goes on
                // both children because they are what the pointer actually hovers over.
                if (value == null)
                {
                    this.toolTipText = "";
                }
                else
                {
                    this.toolTipText = value;
                }
                this.toolTip.SetToolTip(this.label, this.toolTipText);
                this.toolTip.SetToolTip(this.pictureBox, this.toolTipText);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label = new Label();
            this.pictureBox = new PictureBox();
            ((ISupportInitialize)this.pictureBox).BeginInit();
            this.SuspendLayout();
            // 
            // label
            // 
            this.label.Dock = DockStyle.Fill;
            this.label.Location = new Point(0, 0);
            this.label.Name = "label";
            this.label.Size = new Size(102, 28);
            this.label.TabIndex = 0;
            this.label.TextAlign = ContentAlignment.MiddleCenter;
            this.label.Click += new EventHandler(this.any_Click);
            this.label.MouseLeave += new EventHandler(this.any_MouseLeave);
            this.label.MouseHover += new EventHandler(this.any_MouseHover);
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = DockStyle.Fill;
            this.pictureBox.Location = new Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(102, 28);
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 1;
            this.pictureBox.TabStop = false;
            this.pictureBox.Visible = false;
            this.pictureBox.Click += new EventHandler(this.any_Click);
            this.pictureBox.MouseLeave += new EventHandler(this.any_MouseLeave);
            this.pictureBox.MouseHover += new EventHandler(this.any_MouseHover);
            // 
            // PrmMenuRibbonButton
            // 
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.label);
            this.Name = "PrmMenuRibbonButton";
            this.Size = new Size(102, 28);
            ((ISupportInitialize)this.pictureBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
