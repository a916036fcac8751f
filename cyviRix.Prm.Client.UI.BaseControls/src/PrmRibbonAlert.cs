/*
 * Ribbon alert item with an optional image docked left and a caption label filling the rest. The
 * control's width is recomputed from the caption and the image whenever either one changes. Clicks
 * on either child are raised as the control's own Click. Outside the designer, loading replaces
 * the font with the standard ribbon alert font.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmRibbonAlert : PrmUserControl, cyviRix.Prm.Client.Interfaces.IToolTip
    {
        PrmToolTip toolTip;
        private IContainer components;
        private PictureBox pictureBox;
        private Label label;
        private string toolTipText = "";
        public PrmRibbonAlert()
        {
            InitializeComponent();
            toolTip = new PrmToolTip();
            toolTip.ShowAlways = true;
            toolTip.IsBalloon = true;

            toolTip.SetToolTip(this.pictureBox, "");
            toolTip.SetToolTip(this.label, "");
        }
        /// <summary>
        /// Chains to the parameterless constructor first, so the children exist before the caption
        /// and colour setters use them.
        /// </summary>
        public PrmRibbonAlert(string captionText, Color captionForeColor)
            : this()
        {
            this.CaptionText = captionText;
            this.CaptionForeColor = captionForeColor;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!this.DesignMode)
            {
                // Setting Font raises OnFontChanged, which also copies it to the label.
                this.Font = UIStandard.RibbonAlertFont;
                this.label.Font = this.Font;
            }
        }
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            this.label.Font = this.Font;
        }
        /// <summary>
        /// Wired to both children in InitializeComponent; they cover the control, so this is how a
        /// click reaches Click subscribers.
        /// </summary>
        private void Ctrl_Click(object sender, EventArgs e)
        {
            this.OnClick(e);
        }
        /// <summary>
        /// Width follows the content: the caption width, plus, when an image is shown, the image width
        /// capped at the control height.
        /// </summary>
        private void SetControlWidth()
        {
            using (var g = this.CreateGraphics())
            {
                int width = 0;
                if (this.label.Text.Length > 0)
                {
                    // One extra character is measured as padding and one pixel is added before
                    // truncation; for example, a caption measuring 60.4 gives (int)61.4 = 61.
                    width = (int)(g.MeasureString(this.label.Text + "~", this.Font).Width + 1);
                    this.label.Width = width;
                }
                else
                {
                    // An empty caption collapses the label, so only the image part counts toward
                    // the width.
                    this.label.Width = 0;
                }
                // When an image is shown this width is added to the caption width, so the control
                // width reflects both the image and the caption.
                if (this.pictureBox.Visible && this.pictureBox.Image != null)
                {
                    // An image wider than the control height counts only as the height; for
                    // example, a 32-pixel-wide image at height 22 adds 22, turning 61 into 83.
                    width += Math.Min(this.pictureBox.Image.Width, this.Height);
                }
                this.Width = width;
            }
        }

        [DefaultValue(null)]
        [Description("Gets or sets the image to be shown in the warning label.")]
        public Image Image
        {
            get
            {
                return this.pictureBox.Image;
            }
            set
            {
                this.pictureBox.Image = value;
                // Null hides the picture box, which also removes the image from the width
                // calculation.
                this.pictureBox.Visible = (value != null);
                this.SetControlWidth();
            }
        }
        [DefaultValue("")]
        [Description("Gets of sets the text to be displayed after the image.")]
        public string CaptionText
        {
            get
            {
                return this.label.Text;
            }
            set
            {
                this.label.Text = value;
                this.SetControlWidth();
            }
        }
        [DefaultValue(KnownColor.Black)]
        [Description("Gets or sets the caption text forecolor.")]
        public Color CaptionForeColor
        {
            get
            {
                return this.label.ForeColor;
            }
            set
            {
                // An empty colour or fully transparent black falls back to the standard ribbon
                // fore colour, so the caption is not drawn transparent.
                if (value == Color.Empty || value == Color.FromArgb(0, 0, 0, 0))
                {
                    value = UIStandard.RibbonUnselectectForeColor;
                }
                this.label.ForeColor = value;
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
                // Null is stored as an empty string and the same text is set on both children,
                // since they cover the whole control.
                if (value == null)
                {
                    this.toolTipText = "";
                }
                else
                {
                    this.toolTipText = value;
                }
                this.toolTip.SetToolTip(this.pictureBox, this.toolTipText);
                this.toolTip.SetToolTip(this.label, this.toolTipText);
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
            this.pictureBox = new PictureBox();
            this.label = new Label();
            ((ISupportInitialize)this.pictureBox).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.Dock = DockStyle.Left;
            this.pictureBox.Location = new Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new Size(22, 22);
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.Visible = false;
            this.pictureBox.Click += new EventHandler(this.Ctrl_Click);
            // 
            // label
            // 
            this.label.Dock = DockStyle.Fill;
            this.label.Location = new Point(22, 0);
            this.label.Name = "label";
            this.label.Size = new Size(146, 22);
            this.label.TabIndex = 1;
            this.label.Text = "label";
            this.label.TextAlign = ContentAlignment.MiddleLeft;
            this.label.Click += new EventHandler(this.Ctrl_Click);
            // 
            // PrmRibbonAlert
            // 
            this.AutoScaleDimensions = new SizeF(120F, 120F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.label);
            this.Controls.Add(this.pictureBox);
            this.Name = "PrmRibbonAlert";
            this.Size = new Size(168, 22);
            ((ISupportInitialize)this.pictureBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
