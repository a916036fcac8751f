/*
 * Asks the user why an item is being deleted, offering either a fixed "Entered in Error." answer
 * or a free-text reason. Both radio buttons share one handler, which sets whether the text box is
 * required and enabled. LoadData picks the starting radio from the text box's Required flag, which
 * RequiredAnswer sets. Reason returns whichever answer is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public class ControlGetDeleteReason : BaseControls.PrmDOUserControl
    {
        private System.ComponentModel.IContainer components;
        private BaseControls.PrmLabel questionLabel;
        private BaseControls.PrmTextBox reasonTextBox;
        private BaseControls.PrmRadioButton radioEnteredInError;
        private BaseControls.PrmRadioButton radioReason;
        /// <summary>
        /// Keeps the value last given to RequiredAnswer; the radio handler later changes the text
        /// box's Required flag but not this field.
        /// </summary>
        private bool _requiredAnswer = false;

        public ControlGetDeleteReason()
        {
            InitializeComponent();
        }

        public string Question
        {
            get { return this.questionLabel.Text; }
            set { this.questionLabel.Text = value; }
        }
        public string Reason
        {
            // Typed text is returned only when the free-text radio is selected, and it may be
            // empty.
            get { return this.radioEnteredInError.Checked ? "Entered in Error." : this.reasonTextBox.Text; }
        }
        public bool RequiredAnswer
        {
            get { return _requiredAnswer; }
            set { this.reasonTextBox.Required = value; _requiredAnswer = value; }
        }

        #region Overridden function
        public override void LoadData()
        {
            base.LoadData();

            // The Required flag set through RequiredAnswer decides the default; when it is false,
            // the error answer is preselected and Modified is set.
            if (!this.reasonTextBox.Required)
            {
                Modified = true;
                radioEnteredInError.Checked = true;
            }
            else
            {
                radioReason.Checked = true;
            }

        }

        #endregion

        /// <summary>
        /// Runs for each radio whose Checked value changes; because it reads the current state of
        /// both radios, the last call decides the text box's final state.
        /// </summary>
        private void radio_CheckChanged(object sender, EventArgs e)
        {
            using (new BaseControls.PrmCursor(this))
            {
                this.reasonTextBox.Required = radioReason.Checked;
                if (radioEnteredInError.Checked)
                {
                    // Clears any typed reason so the disabled box shows nothing once the error
                    // answer is chosen.
                    this.reasonTextBox.Text = String.Empty;
                    this.reasonTextBox.Enabled = false;
                }
                else
                {
                    this.reasonTextBox.Enabled = true;
                    this.reasonTextBox.Select();
                    this.reasonTextBox.Focus();
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.questionLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.reasonTextBox = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.radioEnteredInError = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.radioReason = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.reasonTextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // questionLabel
            // 
            this.questionLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.questionLabel.Location = new System.Drawing.Point(0, 0);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(343, 48);
            this.questionLabel.TabIndex = 0;
            this.questionLabel.Text = "You must enter a reason.";
            this.questionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // reasonTextBox
            // 
            this.reasonTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reasonTextBox.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.reasonTextBox.Label = this.questionLabel;
            this.reasonTextBox.Location = new System.Drawing.Point(57, 74);
            this.reasonTextBox.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.reasonTextBox.Multiline = true;
            this.reasonTextBox.Name = "reasonTextBox";
            this.reasonTextBox.Padding = new System.Windows.Forms.Padding(4);
            this.reasonTextBox.Required = true;
            this.reasonTextBox.Size = new System.Drawing.Size(283, 65);
            this.reasonTextBox.TabIndex = 1;
            // 
            // radioEnteredInError
            // 
            this.radioEnteredInError.Actions = null;
            this.radioEnteredInError.AutoSize = true;
            this.radioEnteredInError.AutoUseParentDataObject = false;
            this.radioEnteredInError.Location = new System.Drawing.Point(17, 50);
            this.radioEnteredInError.Margin = new System.Windows.Forms.Padding(2);
            this.radioEnteredInError.Name = "radioEnteredInError";
            this.radioEnteredInError.Size = new System.Drawing.Size(208, 18);
            this.radioEnteredInError.TabIndex = 2;
            this.radioEnteredInError.TabStop = true;
            this.radioEnteredInError.Text = "Entered in Error (item will be removed)";
            this.radioEnteredInError.UseVisualStyleBackColor = true;
            this.radioEnteredInError.CheckedChanged += new System.EventHandler(this.radio_CheckChanged);
            // 
            // radioReason
            // 
            this.radioReason.Actions = null;
            this.radioReason.AutoSize = true;
            this.radioReason.AutoUseParentDataObject = false;
            this.radioReason.Location = new System.Drawing.Point(17, 73);
            this.radioReason.Name = "radioReason";
            this.radioReason.Size = new System.Drawing.Size(34, 18);
            this.radioReason.TabIndex = 3;
            this.radioReason.TabStop = true;
            this.radioReason.Text = " ";
            this.radioReason.UseVisualStyleBackColor = true;
            this.radioReason.CheckedChanged += new System.EventHandler(this.radio_CheckChanged);
            // 
            // ControlGetDeleteReason
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.radioReason);
            this.Controls.Add(this.radioEnteredInError);
            this.Controls.Add(this.reasonTextBox);
            this.Controls.Add(this.questionLabel);
            this.Name = "ControlGetDeleteReason";
            this.Size = new System.Drawing.Size(343, 142);
            ((System.ComponentModel.ISupportInitialize)(this.reasonTextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
