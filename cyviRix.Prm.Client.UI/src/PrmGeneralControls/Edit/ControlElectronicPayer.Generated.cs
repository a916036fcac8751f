/*
 * Edits one electronic payer record by extending the generic list panel with claim, eligibility
 * and clearinghouse fields, which InitializeComponent binds to columns by ColumnName. The version
 * choice is not bound. LoadData copies the record's Version string from DataObject.GO into two
 * radio buttons, and SaveData writes it back before the base save. The version group starts hidden
 * and is shown only if Control alone is held while the panel is constructed (applied in the Load
 * handler) or while the Inactive checkbox is toggled. LoadData also disables the identifying
 * fields when UserDefined is 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// _textBoxName, _textExternalID, _textBoxNotes, _checkBoxInactive, checkUserDefined and the
    /// name, ID and notes labels are inherited; InitializeComponent only resizes them, moves them
    /// or hooks their events.
    /// </summary>
    public class ControlElectronicPayer : ControlGenericList
	{
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelClearinghousePayerID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPayerOrgID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBox1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textClearinghousePayerID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textPayerOrgID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelClearinghouse;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findClearinghouse;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxClaim;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxEligibility;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabeleligibilityID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxEligibilityID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBox2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBoxVersion;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRB4010;
        private cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton prmRB5010;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only the Load handler reads this flag. The constructor or a Ctrl-toggle of Inactive sets
        /// it, and nothing clears it, so once true it stays true for this instance.
        /// </summary>
        private bool _enableVersionControl;
        public ControlElectronicPayer()
        {
            // Exact match: Control must be the only modifier held when the panel is built, so
            // Control+Shift does not count. The Load handler shows the version group afterwards.
            if (ModifierKeys == Keys.Control)
            {
                _enableVersionControl = true;
            }
            // This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on managed disposal. It owns the three group
			// boxes created with it. base.Dispose runs in both cases.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}


        public override void LoadData()
        {
            base.LoadData();
            // The cast gives null when GO is null, and the version step is then skipped.
            ListElectronicPayer listElectronicPayer = (ListElectronicPayer)this.DataObject.GO;
            if (listElectronicPayer != null)
            {
                string version = "";
                if (listElectronicPayer.Version != null)
                {
                    // Trimming lets a padded value such as " 00501 " still match.
                    version = listElectronicPayer.Version.Trim();
                }
                // A missing or blank version reads as 00401.
                if (string.IsNullOrEmpty(version))
                {
                    // Example: a null Version becomes "", then "00401", which checks 4010.
                    version = "00401";
                }

                // The version radio buttons are not bound to a column (AutoUseParentDataObject is
                // false), so the value is copied in here and back out in SaveData. Any stored
                // value other than 00501 shows as 4010.
                if (version == "00501")
                {
                    prmRB4010.Checked = false;
                    prmRB5010.Checked = true;
                }
                else
                {
                    prmRB4010.Checked = true;
                    prmRB5010.Checked = false;
                }
            }

            // The type test is false when GO is null, so UserDefined below is read only from an
            // actual record.
            if (this.DataObject.GO is ListElectronicPayer)
            {
                // UserDefined 0 marks a built-in payer, whose identifying fields and clearinghouse
                // are locked against editing.
                if (listElectronicPayer.UserDefined == 0)
                {
                    _textExternalID.Enabled = false;
                    _textBoxName.Enabled = false;
                    _textPayerOrgID.Enabled = false;
                    _findClearinghouse.Enabled = false;
                    prmTextBoxEligibilityID.Enabled = false;
                    _textClearinghousePayerID.Enabled = false;
                }
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // This is the same cast as in LoadData. When GO is null, Version is left unset and
            // only the base save runs.
            ListElectronicPayer listElectronicPayer = (ListElectronicPayer)this.DataObject.GO;
            if (listElectronicPayer != null)
            {
                // Version is written on every save, even while the group is hidden, so a blank or
                // unrecognised stored value comes back as 00401.
                if (prmRB5010.Checked)
                {
                    // If neither button is checked, the else branch runs and writes "00401".
                    listElectronicPayer.Version = "00501";
                }
                else
                {
                    listElectronicPayer.Version = "00401";
                }
            }

            // Version is set before the base save so it is stored with the record.
            return base.SaveData(bBypassRequiredCheck);
        }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this._labelClearinghousePayerID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textClearinghousePayerID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelPayerOrgID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textPayerOrgID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmCheckBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelClearinghouse = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findClearinghouse = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmGroupBoxClaim = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmGroupBoxVersion = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmRB4010 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmRB5010 = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this.prmGroupBoxEligibility = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabeleligibilityID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxEligibilityID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmCheckBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textClearinghousePayerID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPayerOrgID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClearinghouse)).BeginInit();
            this.prmGroupBoxClaim.SuspendLayout();
            this.prmGroupBoxVersion.SuspendLayout();
            this.prmGroupBoxEligibility.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxEligibilityID)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Size = new System.Drawing.Size(325, 20);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(3, 394);
            this._checkBoxInactive.TabIndex = 50;
            this._checkBoxInactive.CheckedChanged += new System.EventHandler(this._checkBoxInactive_CheckedChanged);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Location = new System.Drawing.Point(45, 304);
            this._textBoxNotes.Size = new System.Drawing.Size(325, 84);
            this._textBoxNotes.TabIndex = 40;
            // 
            // _labelNotes
            // 
            this._labelNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._labelNotes.Location = new System.Drawing.Point(5, 304);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(136, 394);
            // 
            // _labelClearinghousePayerID
            // 
            this._labelClearinghousePayerID.Location = new System.Drawing.Point(6, 16);
            this._labelClearinghousePayerID.Name = "_labelClearinghousePayerID";
            this._labelClearinghousePayerID.Size = new System.Drawing.Size(107, 20);
            this._labelClearinghousePayerID.TabIndex = 13;
            this._labelClearinghousePayerID.Text = "Electronic Claim ID";
            this._labelClearinghousePayerID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textClearinghousePayerID
            // 
            this._textClearinghousePayerID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textClearinghousePayerID.ColumnName = "ClearingHousePayerID";
            this._textClearinghousePayerID.ControlContextKey = "ClearingHousePayerID";
            this._textClearinghousePayerID.Label = this._labelClearinghousePayerID;
            this._textClearinghousePayerID.Location = new System.Drawing.Point(129, 16);
            this._textClearinghousePayerID.Mask = null;
            this._textClearinghousePayerID.Name = "_textClearinghousePayerID";
            this._textClearinghousePayerID.OnEnterValue = null;
            this._textClearinghousePayerID.Size = new System.Drawing.Size(202, 20);
            this._textClearinghousePayerID.TabIndex = 20;
            this._textClearinghousePayerID.ToolTipText = "The Payer ID used internally by the clearinghouse for this payer";
            // 
            // _labelPayerOrgID
            // 
            this._labelPayerOrgID.Location = new System.Drawing.Point(4, 60);
            this._labelPayerOrgID.Name = "_labelPayerOrgID";
            this._labelPayerOrgID.Size = new System.Drawing.Size(100, 20);
            this._labelPayerOrgID.TabIndex = 15;
            this._labelPayerOrgID.Text = "Payer Org ID";
            this._labelPayerOrgID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textPayerOrgID
            // 
            this._textPayerOrgID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textPayerOrgID.ColumnName = "PayerOrgID";
            this._textPayerOrgID.ControlContextKey = "PayerOrgID";
            this._textPayerOrgID.Label = this._labelPayerOrgID;
            this._textPayerOrgID.Location = new System.Drawing.Point(136, 60);
            this._textPayerOrgID.Mask = null;
            this._textPayerOrgID.Name = "_textPayerOrgID";
            this._textPayerOrgID.OnEnterValue = null;
            this._textPayerOrgID.Size = new System.Drawing.Size(233, 20);
            this._textPayerOrgID.TabIndex = 9;
            this._textPayerOrgID.ToolTipText = "The electronic payer ID found on patient\'s insurance card, typically the NAIC";
            // 
            // prmCheckBox1
            // 
            this.prmCheckBox1.ColumnName = "RegistrationRequired";
            this.prmCheckBox1.ControlContextKey = "RegistrationRequired";
            this.prmCheckBox1.Location = new System.Drawing.Point(6, 53);
            this.prmCheckBox1.Name = "prmCheckBox1";
            this.prmCheckBox1.Size = new System.Drawing.Size(128, 20);
            this.prmCheckBox1.TabIndex = 30;
            this.prmCheckBox1.Text = "Registration Required";
            // 
            // _labelClearinghouse
            // 
            this._labelClearinghouse.Location = new System.Drawing.Point(4, 88);
            this._labelClearinghouse.Name = "_labelClearinghouse";
            this._labelClearinghouse.Size = new System.Drawing.Size(100, 20);
            this._labelClearinghouse.TabIndex = 26;
            this._labelClearinghouse.Text = "Clearinghouse";
            this._labelClearinghouse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findClearinghouse
            // 
            this._findClearinghouse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findClearinghouse.BackColor = System.Drawing.SystemColors.Control;
            this._findClearinghouse.ColumnName = "ClaimClearingHouseUid";
            this._findClearinghouse.ControlContextKey = "ClaimClearingHouseUid";
            this._findClearinghouse.FindTableName = "ListClaimClearingHouse";
            this._findClearinghouse.Label = this._labelClearinghouse;
            this._findClearinghouse.Location = new System.Drawing.Point(136, 88);
            this._findClearinghouse.Name = "_findClearinghouse";
            this._findClearinghouse.NameColumnName = "ClaimClearingHouse.Name";
            this._findClearinghouse.Required = true;
            this._findClearinghouse.Size = new System.Drawing.Size(233, 20);
            this._findClearinghouse.TabIndex = 12;
            this._findClearinghouse.ToolTipText = "";
            // 
            // prmGroupBoxClaim
            // 
            this.prmGroupBoxClaim.Controls.Add(this.prmGroupBoxVersion);
            this.prmGroupBoxClaim.Controls.Add(this._labelClearinghousePayerID);
            this.prmGroupBoxClaim.Controls.Add(this._textClearinghousePayerID);
            this.prmGroupBoxClaim.Controls.Add(this.prmCheckBox1);
            this.prmGroupBoxClaim.Location = new System.Drawing.Point(8, 118);
            this.prmGroupBoxClaim.Name = "prmGroupBoxClaim";
            this.prmGroupBoxClaim.Size = new System.Drawing.Size(354, 94);
            this.prmGroupBoxClaim.TabIndex = 51;
            this.prmGroupBoxClaim.TabStop = false;
            this.prmGroupBoxClaim.Text = "Claim";
            // 
            // prmGroupBoxVersion
            // 
            this.prmGroupBoxVersion.Controls.Add(this.prmRB4010);
            this.prmGroupBoxVersion.Controls.Add(this.prmRB5010);
            this.prmGroupBoxVersion.Location = new System.Drawing.Point(142, 44);
            this.prmGroupBoxVersion.Name = "prmGroupBoxVersion";
            this.prmGroupBoxVersion.Size = new System.Drawing.Size(128, 39);
            this.prmGroupBoxVersion.TabIndex = 34;
            this.prmGroupBoxVersion.TabStop = false;
            this.prmGroupBoxVersion.Text = "Version";
            this.prmGroupBoxVersion.Visible = false;
            // 
            // prmRB4010
            // 
            this.prmRB4010.AutoSize = true;
            this.prmRB4010.AutoUseParentDataObject = false;
            this.prmRB4010.Location = new System.Drawing.Point(6, 15);
            this.prmRB4010.Name = "prmRB4010";
            this.prmRB4010.Size = new System.Drawing.Size(55, 18);
            this.prmRB4010.TabIndex = 31;
            this.prmRB4010.TabStop = true;
            this.prmRB4010.Text = "4010";
            this.prmRB4010.UseVisualStyleBackColor = true;
            // 
            // prmRB5010
            // 
            this.prmRB5010.AutoSize = true;
            this.prmRB5010.AutoUseParentDataObject = false;
            this.prmRB5010.Location = new System.Drawing.Point(67, 15);
            this.prmRB5010.Name = "prmRB5010";
            this.prmRB5010.Size = new System.Drawing.Size(55, 18);
            this.prmRB5010.TabIndex = 33;
            this.prmRB5010.TabStop = true;
            this.prmRB5010.Text = "5010";
            this.prmRB5010.UseVisualStyleBackColor = true;
            // 
            // prmGroupBoxEligibility
            // 
            this.prmGroupBoxEligibility.Controls.Add(this.prmLabeleligibilityID);
            this.prmGroupBoxEligibility.Controls.Add(this.prmTextBoxEligibilityID);
            this.prmGroupBoxEligibility.Controls.Add(this.prmCheckBox2);
            this.prmGroupBoxEligibility.ImeMode = System.Windows.Forms.ImeMode.On;
            this.prmGroupBoxEligibility.Location = new System.Drawing.Point(8, 222);
            this.prmGroupBoxEligibility.Name = "prmGroupBoxEligibility";
            this.prmGroupBoxEligibility.Size = new System.Drawing.Size(354, 75);
            this.prmGroupBoxEligibility.TabIndex = 52;
            this.prmGroupBoxEligibility.TabStop = false;
            this.prmGroupBoxEligibility.Text = "Eligibility";
            // 
            // prmLabeleligibilityID
            // 
            this.prmLabeleligibilityID.Location = new System.Drawing.Point(6, 16);
            this.prmLabeleligibilityID.Name = "prmLabeleligibilityID";
            this.prmLabeleligibilityID.Size = new System.Drawing.Size(108, 20);
            this.prmLabeleligibilityID.TabIndex = 13;
            this.prmLabeleligibilityID.Text = "Eligibility ID";
            this.prmLabeleligibilityID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxEligibilityID
            // 
            this.prmTextBoxEligibilityID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxEligibilityID.ColumnName = "EligibilityID";
            this.prmTextBoxEligibilityID.ControlContextKey = "EligibilityID";
            this.prmTextBoxEligibilityID.Label = this.prmLabeleligibilityID;
            this.prmTextBoxEligibilityID.Location = new System.Drawing.Point(129, 16);
            this.prmTextBoxEligibilityID.Mask = null;
            this.prmTextBoxEligibilityID.Name = "prmTextBoxEligibilityID";
            this.prmTextBoxEligibilityID.OnEnterValue = null;
            this.prmTextBoxEligibilityID.Size = new System.Drawing.Size(202, 20);
            this.prmTextBoxEligibilityID.TabIndex = 20;
            this.prmTextBoxEligibilityID.ToolTipText = "The Eligibility ID used internally by the clearinghouse for this payer";
            // 
            // prmCheckBox2
            // 
            this.prmCheckBox2.ColumnName = "EligibilityRegistrationRequired";
            this.prmCheckBox2.ControlContextKey = "EligibilityRegistrationRequired";
            this.prmCheckBox2.Location = new System.Drawing.Point(9, 42);
            this.prmCheckBox2.Name = "prmCheckBox2";
            this.prmCheckBox2.Size = new System.Drawing.Size(128, 20);
            this.prmCheckBox2.TabIndex = 30;
            this.prmCheckBox2.Text = "Registration Required";
            // 
            // ControlElectronicPayer
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._findClearinghouse);
            this.Controls.Add(this._labelClearinghouse);
            this.Controls.Add(this._textPayerOrgID);
            this.Controls.Add(this._labelPayerOrgID);
            this.Controls.Add(this.prmGroupBoxClaim);
            this.Controls.Add(this.prmGroupBoxEligibility);
            this.Name = "ControlElectronicPayer";
            this.Size = new System.Drawing.Size(373, 417);
            this.Load += new System.EventHandler(this.ControlElectronicPayer_Load);
            this.Controls.SetChildIndex(this.prmGroupBoxEligibility, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.prmGroupBoxClaim, 0);
            this.Controls.SetChildIndex(this._labelPayerOrgID, 0);
            this.Controls.SetChildIndex(this._textPayerOrgID, 0);
            this.Controls.SetChildIndex(this._labelClearinghouse, 0);
            this.Controls.SetChildIndex(this._findClearinghouse, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textClearinghousePayerID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPayerOrgID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findClearinghouse)).EndInit();
            this.prmGroupBoxClaim.ResumeLayout(false);
            this.prmGroupBoxClaim.PerformLayout();
            this.prmGroupBoxVersion.ResumeLayout(false);
            this.prmGroupBoxVersion.PerformLayout();
            this.prmGroupBoxEligibility.ResumeLayout(false);
            this.prmGroupBoxEligibility.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxEligibilityID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// This handler runs after the constructor, so it sees the flag the constructor set. It
        /// only ever shows the group and never hides it.
        /// </summary>
        private void ControlElectronicPayer_Load(object sender, EventArgs e)
        {
            if (_enableVersionControl)
            {
                prmGroupBoxVersion.Visible = true;
            }
        }

        /// <summary>
        /// Ctrl-clicking Inactive is a second way to reveal the version group after load. The
        /// checkbox still toggles as usual.
        /// </summary>
        private void _checkBoxInactive_CheckedChanged(object sender, EventArgs e)
        {
            if (ModifierKeys == Keys.Control)
            {
                // Setting the flag here as well keeps it in step with the group's visibility.
                _enableVersionControl = true;
                prmGroupBoxVersion.Visible = true;
            }
        }
    }
}
