/*
 * Shows screening text in a read-only rich text box that fills the top panel, with an icon beside
 * it, over a bottom-docked panel that holds the override reason note, the continue label and the
 * Yes/No buttons. The two bottom-panel setters share SetUpBottomPanel, which reads both the button
 * flag and the note's current text, so they can be set in either order. OnResize re-centres the
 * buttons whenever the control is resized, and OnLoad puts the initial focus on No.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;


using Prm.Client.UtilityLibrary;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.FrameworkBO.Util.RxFDB;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// Shows drug screening results next to an icon. The bottom panel shows one of three things: a
    /// continue prompt with Yes/No and a reason field, the reason alone, or nothing.
    /// </summary>
    public class ControlViewDrugScreening : PrmDOUserControl
    {
        #region Constructors -----------------------------------------------------------

        public ControlViewDrugScreening()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Properties ------------------------------------------------------


        #region Bottom Panel
        /// <summary>
        /// SetUpBottomPanel is not called at construction, so the designer layout (buttons visible)
        /// applies until this or the reason is set.
        /// </summary>
        private bool _showYesNoButtons = true;
        /// <summary>
        /// True shows the continue prompt, both buttons and a shortened note. False leaves the note
        /// alone in the panel, or hides the panel when the note is empty.
        /// </summary>
        public bool ShowYesNoButtons
        {
            get
            {
                return _showYesNoButtons;
            }
            set
            {
                _showYesNoButtons = value;

                // The bottom panel layout depends on this flag, so it is rebuilt on every change.
                SetUpBottomPanel();
            }
        }

        [System.ComponentModel.Browsable(false),
            System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.ComponentModel.DefaultValue("")]
        public string ReasonForOverrideScreening
        {
            get
            {
                // Reads the note's current text, so anything the user types into the note is
                // returned here.
                return this.prmNoteReasonForOverride.Text;
            }
            set
            {
                this.prmNoteReasonForOverride.Text = value;
                // Whether the panel stays visible without the buttons depends on the reason being
                // non-empty, so the layout is re-evaluated on every change.
                SetUpBottomPanel();
            }
        }
        #endregion

        #region Top Panel/Drug Screening Results

        [System.ComponentModel.Browsable(false),
            System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.ComponentModel.DefaultValue("")]
        public string DrugScreeningRTF
        {
            get
            {
                // Setting this replaces the box's whole content, formatting included. The box is
                // read-only, so users cannot change it.
                return this.rtfDrugScreeningResults.Rtf;
            }
            set
            {
                this.rtfDrugScreeningResults.Rtf = value;
            }
        }

        /// <summary>
        /// Has no setter; results reach the box only through DrugScreeningRTF.
        /// </summary>
        [System.ComponentModel.Browsable(false),
            System.ComponentModel.DesignerSerializationVisibility(
            System.ComponentModel.DesignerSerializationVisibility.Hidden),
            System.ComponentModel.DefaultValue("")]
        public string DrugScreeningResultText
        {
            get
            {
                // Derived from the box's plain text, not from the RTF markup.
                return RxFDBClass.ProcessDrugScreeningPlainText(this.rtfDrugScreeningResults.Text);
            }
        }
        #endregion

        #region Picture Box (icon)
        /// <summary>
        /// Records only the last value set; the picture box image is changed in the property
        /// setter.
        /// </summary>
        private bool showInformationIcon = false;
        public bool ShowInformationIcon
        {
            get { return this.showInformationIcon; }
            set
            {
                this.showInformationIcon = value;

                // The icon stays empty until this setter runs, even though the field defaults to
                // false.
                if (this.showInformationIcon == true)
                {
                    this.pictureBoxIcon.Image = SystemIcons.Information.ToBitmap();
                }
                else
                {
                    this.pictureBoxIcon.Image = SystemIcons.Exclamation.ToBitmap();
                }
            }
        }
        #endregion
        #endregion

        #region Private Methods ----------------------------------------------------------


        #region Design code
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Anchored to None and carrying DialogResult.Yes. OnResize sets its position rather than
        /// the designer's.
        /// </summary>
        private PrmButton buttonYes;
        private PrmButton buttonNo;

        private PrmRichTextBoxInternal rtfDrugScreeningResults;
        private PictureBox pictureBoxIcon;
        /// <summary>
        /// Docked to the bottom at 117 px. Hiding it lets panelTop, which is docked to fill, take
        /// the freed height.
        /// </summary>
        private PrmPanel panelBottom;
        private PrmPanel panelTop;
        /// <summary>
        /// Its Text backs ReasonForOverrideScreening. Whether it is empty decides if the bottom
        /// panel stays visible when the buttons are off.
        /// </summary>
        private PrmSpellCheckNote prmNoteReasonForOverride;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// panelTop (128 px) holds the icon and results, and panelBottom (117 px) holds the note,
        /// label and buttons, giving the 245 px control height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonYes = new PrmButton(components);
            this.buttonNo = new PrmButton(components);
            this.rtfDrugScreeningResults = new PrmRichTextBoxInternal();
            this.labelContinue = new PrmLabel();
            this.pictureBoxIcon = new PictureBox();
            this.panelBottom = new PrmPanel(components);
            this.panelTop = new PrmPanel(components);
            this.prmNoteReasonForOverride = new PrmSpellCheckNote();
            ((System.ComponentModel.ISupportInitialize)(this.rtfDrugScreeningResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNoteReasonForOverride)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonYes
            // 
            this.buttonYes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonYes.Location = new System.Drawing.Point(174, 88);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(64, 22);
            this.buttonYes.TabIndex = 0;
            this.buttonYes.Text = "&Yes";
            this.buttonYes.UseVisualStyleBackColor = true;
            // 
            // buttonNo
            // 
            this.buttonNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNo.Location = new System.Drawing.Point(272, 88);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(64, 22);
            this.buttonNo.TabIndex = 1;
            this.buttonNo.Text = "&No";
            this.buttonNo.UseVisualStyleBackColor = true;
            // 
            // rtfDrugScreeningResults
            // 
            this.rtfDrugScreeningResults.AllowModifiedEvent = true;
            this.rtfDrugScreeningResults.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.rtfDrugScreeningResults.BackColor = System.Drawing.Color.White;
            this.rtfDrugScreeningResults.ColumnName = null;
            this.rtfDrugScreeningResults.ControlContextKey = null;
            this.rtfDrugScreeningResults.Location = new System.Drawing.Point(41, 4);
            this.rtfDrugScreeningResults.Mask = null;
            this.rtfDrugScreeningResults.Name = "rtfDrugScreeningResults";
            this.rtfDrugScreeningResults.OnEnterValue = null;
            this.rtfDrugScreeningResults.ReadOnly = true;
            this.rtfDrugScreeningResults.Size = new System.Drawing.Size(473, 121);
            this.rtfDrugScreeningResults.TabIndex = 2;
            this.rtfDrugScreeningResults.Text = "";
            // 
            // labelContinue
            // 
            this.labelContinue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelContinue.Location = new System.Drawing.Point(5, 66);
            this.labelContinue.Name = "labelContinue";
            this.labelContinue.Size = new System.Drawing.Size(507, 19);
            this.labelContinue.TabIndex = 3;
            this.labelContinue.Text = "Would you like to continue?";
            this.labelContinue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Location = new System.Drawing.Point(4, 4);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(34, 35);
            this.pictureBoxIcon.TabIndex = 4;
            this.pictureBoxIcon.TabStop = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.prmNoteReasonForOverride);
            this.panelBottom.Controls.Add(this.labelContinue);
            this.panelBottom.Controls.Add(this.buttonYes);
            this.panelBottom.Controls.Add(this.buttonNo);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 128);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(517, 117);
            this.panelBottom.TabIndex = 5;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.rtfDrugScreeningResults);
            this.panelTop.Controls.Add(this.pictureBoxIcon);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(517, 128);
            this.panelTop.TabIndex = 6;
            // 
            // prmNoteReasonForOverride
            // 
            this.prmNoteReasonForOverride.AllowModifiedEvent = true;
            this.prmNoteReasonForOverride.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.prmNoteReasonForOverride.ColumnName = null;
            this.prmNoteReasonForOverride.FindTableName = "ListGeneralNote";
            this.prmNoteReasonForOverride.Label = "Reason for Override";
            this.prmNoteReasonForOverride.LabelAbove = true;
            this.prmNoteReasonForOverride.Location = new System.Drawing.Point(8, 0);
            this.prmNoteReasonForOverride.LoginName = null;
            this.prmNoteReasonForOverride.Modified = false;
            this.prmNoteReasonForOverride.Name = "prmNoteReasonForOverride";
            this.prmNoteReasonForOverride.NoteType = "Medication_Override";
            this.prmNoteReasonForOverride.Size = new System.Drawing.Size(505, 56);
            this.prmNoteReasonForOverride.TabIndex = 4;
            this.prmNoteReasonForOverride.UseExpandButton = false;
            // 
            // ControlViewDrugScreening
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "ControlViewDrugScreening";
            this.Size = new System.Drawing.Size(517, 245);
            ((System.ComponentModel.ISupportInitialize)(this.rtfDrugScreeningResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmNoteReasonForOverride)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus starts on No, so pressing Enter or Space answers No.
            this.buttonNo.Select();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Centres the pair with an 8 px gap, 8 px above the panel bottom. For a 517×117 panel
            // and 64×22 buttons: Yes at (190, 87), No at (262, 87).
            this.buttonYes.Location = new Point(this.panelBottom.Width / 2 - this.buttonYes.Width - 4, this.panelBottom.Height - this.buttonYes.Height - 8);
            this.buttonNo.Location = new Point(this.panelBottom.Width / 2 + 4, this.panelBottom.Height - this.buttonNo.Height - 8);
            // The results box is anchored on all four sides and resizes with the top panel; it is
            // redrawn after the buttons move.
            this.rtfDrugScreeningResults.Refresh();
        }

        private void SetUpBottomPanel()
        {
            if (this._showYesNoButtons == true)
            {
                this.panelBottom.Visible = true;
                // The reason note ends 4 px above the continue label: 66 − 4 = 62 with the
                // designer layout.
                this.prmNoteReasonForOverride.Height = this.labelContinue.Top - 4;
                // labelContinue is anchored to the top at a designer Top of 66, so the note height
                // set above does not change on resize.
                this.buttonNo.Visible = true;
                this.buttonYes.Visible = true;
                this.labelContinue.Visible = true;
                return;
            }

            // Reached only when the buttons are turned off.
            if (!string.IsNullOrEmpty(this.prmNoteReasonForOverride.Text))
            {
                // After a resize with the 117 px panel, the buttons sit at Top 117 − 22 − 8 = 87,
                // so the note becomes 87 + 22 = 109 px tall. Before any resize, the designer Top
                // of 88 gives 110.
                this.panelBottom.Visible = true;
                // The buttons are hidden here, but their current position still sets how far down
                // the reason note extends.
                this.prmNoteReasonForOverride.Height = this.buttonYes.Top + this.buttonYes.Height;
                this.buttonNo.Visible = false;
                this.buttonYes.Visible = false;
                this.labelContinue.Visible = false;
                return;
            }

            // With no buttons and no reason, the bottom panel is hidden and the docked-fill top
            // panel takes the whole height.
            this.panelBottom.Visible = false;
        }
        #endregion

        /// <summary>
        /// Declared after the methods, but created and placed in InitializeComponent along with the
        /// other controls.
        /// </summary>
        private PrmLabel labelContinue;

    }
}
