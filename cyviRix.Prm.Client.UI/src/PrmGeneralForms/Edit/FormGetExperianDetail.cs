/*
 * Dialog that gathers a home address, SSN, birth date and driver's license details for identity
 * verification. When built with a Person, LoadData prefills SSN and birth date from it. LoadData
 * also marks the address lines, SSN and birth date as required, sets the caption and flags the
 * form as new. While the user types, a key filter limits the SSN box to digits and dashes within
 * fixed lengths. On OK, OnClosing rechecks the same required fields and keeps the dialog open on
 * the first empty one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.Edit
{
	/// <summary>
	/// Dialog collecting address, SSN, birth date and driver's license details; OK closes only once
	/// the required fields are filled.
	/// </summary>
	public class FormGetExperianDetail : BaseControls.PrmDOForm
	{
		/// <summary>
		/// The designer gives AcceptBtn DialogResult.OK, which is the result OnClosing checks
		/// before validating; CancelBtn returns Cancel, so it closes without any checks.
		/// </summary>
		private BaseControls.PrmButton AcceptBtn;
		private BaseControls.PrmButton CancelBtn;

		/// <summary>
		///     Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public PrmGeneralControls.Edit.ControlAddress controlAddressPrimary;
		public BaseControls.PrmTextBox textSSN;
		protected BaseControls.PrmLabel labelSSN;
		public BaseControls.FindDateBox findDateBirth;
		protected BaseControls.PrmLabel labelDOB;

		/// <summary>
		/// Set only by the Person constructor; the other constructors leave it null, so LoadData
		/// prefills nothing for them.
		/// </summary>
		private Prm.BusinessObject.Person _person;
		private BaseControls.PrmLabel prmLabel1;
		public BaseControls.PrmTextBox textDLState;
		protected BaseControls.PrmLabel prmLabel3;
		protected BaseControls.PrmLabel prmLabel2;
		public BaseControls.PrmTextBox textDLNum;

		public FormGetExperianDetail()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The person is only read by LoadData to prefill SSN and birth date.
		/// </summary>
		public FormGetExperianDetail(Prm.BusinessObject.Person p )
		{
			_person = p;
			InitializeComponent();
		}

		/// <summary>
		/// Hands the data object to the base form; _person stays null here.
		/// </summary>
		public FormGetExperianDetail(Data.PrmDataObject dataObjectParm) : base(dataObjectParm)
		{
			InitializeComponent();
		}

		protected override void LoadData()
		{
			// With no person, SSN and birth date start empty.
			if (_person != null)
			{
				if (!string.IsNullOrEmpty(_person.SocialSecurityNumber))
				{
					textSSN.Text = _person.SocialSecurityNumber;
				}

				// A null Birthdate leaves the date box empty, and OnClosing then blocks OK until a
				// date is entered.
				if (_person.Birthdate != null)
				{
					findDateBirth.Date = _person.Birthdate;
				}
			}
			
			// Driver's license state and number are not marked required, and OnClosing does not
			// check them.
			controlAddressPrimary.TextAddress1.Required = true;
			controlAddressPrimary.TextCity.Required = true;
			controlAddressPrimary.TextState.Required = true;
			controlAddressPrimary.TextZip.Required = true;
			textSSN.Required = true;
			findDateBirth.Required = true;
			SetCaption("Personal Identity Information", null);
			IsNew = true;
		}
		/// <summary>
		///     Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		///     Required method for Designer support - do not modify
		///     the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AcceptBtn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.CancelBtn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.textSSN = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.labelSSN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findDateBirth = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
			this.labelDOB = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.textDLState = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.textDLNum = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabel2 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel3 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.controlAddressPrimary = new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ControlAddress();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textSSN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDLState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textDLNum)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.BottomToolStripPanelVisible = true;
			// 
			// toolStripContainer.ContentPanel
			// 
			this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabel3);
			this.toolStripContainer.ContentPanel.Controls.Add(this.textDLNum);
			this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabel2);
			this.toolStripContainer.ContentPanel.Controls.Add(this.textDLState);
			this.toolStripContainer.ContentPanel.Controls.Add(this.prmLabel1);
			this.toolStripContainer.ContentPanel.Controls.Add(this.findDateBirth);
			this.toolStripContainer.ContentPanel.Controls.Add(this.labelDOB);
			this.toolStripContainer.ContentPanel.Controls.Add(this.textSSN);
			this.toolStripContainer.ContentPanel.Controls.Add(this.labelSSN);
			this.toolStripContainer.ContentPanel.Controls.Add(this.CancelBtn);
			this.toolStripContainer.ContentPanel.Controls.Add(this.AcceptBtn);
			this.toolStripContainer.ContentPanel.Controls.Add(this.controlAddressPrimary);
			this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(2);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(595, 435);
			this.toolStripContainer.LeftToolStripPanelVisible = true;
			this.toolStripContainer.Margin = new System.Windows.Forms.Padding(2);
			this.toolStripContainer.RightToolStripPanelVisible = true;
			this.toolStripContainer.Size = new System.Drawing.Size(595, 489);
			this.toolStripContainer.TopToolStripPanelVisible = true;
			// 
			// AcceptBtn
			// 
			this.AcceptBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.AcceptBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.AcceptBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.AcceptBtn.Image = null;
			this.AcceptBtn.Location = new System.Drawing.Point(425, 399);
			this.AcceptBtn.Margin = new System.Windows.Forms.Padding(2);
			this.AcceptBtn.Name = "AcceptBtn";
			this.AcceptBtn.Size = new System.Drawing.Size(75, 27);
			this.AcceptBtn.TabIndex = 4;
			this.AcceptBtn.Text = "OK";
			// 
			// CancelBtn
			// 
			this.CancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelBtn.Image = null;
			this.CancelBtn.Location = new System.Drawing.Point(513, 399);
			this.CancelBtn.Margin = new System.Windows.Forms.Padding(2);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(75, 27);
			this.CancelBtn.TabIndex = 5;
			this.CancelBtn.Text = "Cancel";
			// 
			// textSSN
			// 
			this.textSSN.ControlContextKey = "SocialSecurityNumber";
			this.textSSN.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.SSN;
			this.textSSN.Label = this.labelSSN;
			this.textSSN.Location = new System.Drawing.Point(91, 266);
			this.textSSN.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textSSN.Mask = null;
			this.textSSN.Name = "textSSN";
			this.textSSN.OnEnterValue = null;
			this.textSSN.Size = new System.Drawing.Size(209, 28);
			this.textSSN.TabIndex = 20;
			this.textSSN.TextBoxKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSSN_TextBoxKeyPress);
			// 
			// labelSSN
			// 
			this.labelSSN.AutoSize = true;
			this.labelSSN.Location = new System.Drawing.Point(15, 266);
			this.labelSSN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelSSN.Name = "labelSSN";
			this.labelSSN.Size = new System.Drawing.Size(36, 17);
			this.labelSSN.TabIndex = 19;
			this.labelSSN.Text = "SSN";
			this.labelSSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelSSN.ToolTipText = "Social Security Number";
			// 
			// findDateBirth
			// 
			this.findDateBirth.BackColor = System.Drawing.Color.White;
			this.findDateBirth.ControlContextKey = "Birthdate";
			this.findDateBirth.Label = this.labelDOB;
			this.findDateBirth.Location = new System.Drawing.Point(91, 302);
			this.findDateBirth.Margin = new System.Windows.Forms.Padding(10, 10, 10, 10);
			this.findDateBirth.Name = "findDateBirth";
			this.findDateBirth.SaveWhenModified = true;
			this.findDateBirth.Size = new System.Drawing.Size(209, 28);
			this.findDateBirth.TabIndex = 22;
			// 
			// labelDOB
			// 
			this.labelDOB.AutoSize = true;
			this.labelDOB.Location = new System.Drawing.Point(15, 302);
			this.labelDOB.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelDOB.Name = "labelDOB";
			this.labelDOB.Size = new System.Drawing.Size(71, 17);
			this.labelDOB.TabIndex = 21;
			this.labelDOB.Text = "Birth Date";
			this.labelDOB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel1
			// 
			this.prmLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.prmLabel1.Location = new System.Drawing.Point(15, 12);
			this.prmLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.prmLabel1.Name = "prmLabel1";
			this.prmLabel1.Size = new System.Drawing.Size(559, 69);
			this.prmLabel1.TabIndex = 24;
			this.prmLabel1.Text = "Please provide your home address, Social Security number, and date of birth for i" + 
    "dentity verification. This information is used for verification only and will n" + 
    "ot be stored in PRM.";
			this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textDLState
			// 
			this.textDLState.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Upper;
			this.textDLState.ColumnName = "State";
			this.textDLState.ControlContextKey = "State";
			this.textDLState.Location = new System.Drawing.Point(166, 339);
			this.textDLState.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textDLState.Mask = null;
			this.textDLState.MaxLength = 3;
			this.textDLState.Name = "textDLState";
			this.textDLState.OnEnterValue = null;
			this.textDLState.Size = new System.Drawing.Size(61, 25);
			this.textDLState.TabIndex = 26;
			// 
			// textDLNum
			// 
			this.textDLNum.ControlContextKey = "DLNum";
			this.textDLNum.Label = this.prmLabel2;
			this.textDLNum.Location = new System.Drawing.Point(368, 339);
			this.textDLNum.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.textDLNum.Mask = null;
			this.textDLNum.Name = "textDLNum";
			this.textDLNum.OnEnterValue = null;
			this.textDLNum.Size = new System.Drawing.Size(216, 28);
			this.textDLNum.TabIndex = 28;
			// 
			// prmLabel2
			// 
			this.prmLabel2.AutoSize = true;
			this.prmLabel2.Location = new System.Drawing.Point(245, 339);
			this.prmLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.prmLabel2.Name = "prmLabel2";
			this.prmLabel2.Size = new System.Drawing.Size(121, 17);
			this.prmLabel2.TabIndex = 27;
			this.prmLabel2.Text = "Driver\'s License #";
			this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel3
			// 
			this.prmLabel3.AutoSize = true;
			this.prmLabel3.Location = new System.Drawing.Point(15, 339);
			this.prmLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.prmLabel3.Name = "prmLabel3";
			this.prmLabel3.Size = new System.Drawing.Size(146, 17);
			this.prmLabel3.TabIndex = 29;
			this.prmLabel3.Text = "Driver\'s License State";
			this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// controlAddressPrimary
			// 
			this.controlAddressPrimary.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.controlAddressPrimary.BackColor = System.Drawing.Color.White;
			this.controlAddressPrimary.Location = new System.Drawing.Point(15, 85);
			this.controlAddressPrimary.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.controlAddressPrimary.Name = "controlAddressPrimary";
			this.controlAddressPrimary.PhoneNumberTextBox = null;
			this.controlAddressPrimary.Required = false;
			this.controlAddressPrimary.RequiredLabel = "Address 1";
			this.controlAddressPrimary.Size = new System.Drawing.Size(576, 175);
			this.controlAddressPrimary.TabIndex = 9;
			// 
			// FormGetExperianDetail
			// 
			this.AcceptButton = this.AcceptBtn;
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.CancelButton = this.CancelBtn;
			this.ClientSize = new System.Drawing.Size(595, 489);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MinimumSize = new System.Drawing.Size(446, 188);
			this.Name = "FormGetExperianDetail";
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.PerformLayout();
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textSSN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDLState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textDLNum)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion



		/// <summary>
		/// Wired to textSSN.TextBoxKeyPress in InitializeComponent. Setting e.Handled to true drops
		/// the typed character; false lets it into the box.
		/// </summary>
		private void textSSN_TextBoxKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Any exit from the filter still disposes the PrmCursor through the using block.
			using (new BaseControls.PrmCursor(this))
			{
				// Control keys (code below 32, e.g. Backspace) always pass through. When text is
				// selected, any key passes, because the typed character replaces the selection and
				// the length checks would not apply.
				if (e.KeyChar >= 32 && textSSN.SelectionLength == 0)
				{
					// Accepts only digits (48-57) and '-' (45). Whole text may reach 11
					// characters, digits alone 9. For example, "123-45-678" plus '9' gives 11
					// characters and 9 digits, so it is accepted; a further digit is rejected.
					if (((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 45)
						&& textSSN.Text.Trim().Length + e.KeyChar.ToString().Trim().Length <= 11
						&& textSSN.Text.Trim().Replace("-", "").Length + e.KeyChar.ToString().Trim().Replace("-", "").Length <= 9)
						e.Handled = false;
					else
						e.Handled = true;
				}
				else
					e.Handled = false;

			}
		}
        
        protected override void OnClosing(CancelEventArgs e)
        {
            // Validation runs only when closing with OK. Cancel or the close box skips it. The
            // first empty field stops the close and keeps the dialog open.
            if (DialogResult == DialogResult.OK)
            {
                // Only emptiness is tested here, so a short value such as "123" passes; the length
                // limits come from the key filter alone.
                if (string.IsNullOrEmpty(textSSN.Text))
                {
                    MessageBox.Show(this, "Social Security Number is required");
                    e.Cancel = true;
                    return;
                }

                // A null Date means no birth date has been picked in findDateBirth.
                if (findDateBirth.Date == null)
                {
                    MessageBox.Show(this, "Birth Date is required");
                    e.Cancel = true;
                    return;
                }
                // These four checks read the same inner ControlAddress text boxes that LoadData
                // marked required, in the order Address 1, City, State, Zip.
                if (string.IsNullOrEmpty(controlAddressPrimary.TextAddress1.Text))
                {
                    MessageBox.Show(this, "Address 1 is required");
                    e.Cancel = true;
                    return;
                }
                if (string.IsNullOrEmpty(controlAddressPrimary.TextCity.Text))
                {
                    MessageBox.Show(this, "City is required");
                    e.Cancel = true;
                    return;
                }
                if (string.IsNullOrEmpty(controlAddressPrimary.TextState.Text))
                {
                    MessageBox.Show(this, "State is required");
                    e.Cancel = true;
                    return;
                }
                if (string.IsNullOrEmpty(controlAddressPrimary.TextZip.Text))
                {
                    MessageBox.Show(this, "Zip is required");
                    e.Cancel = true;
                    return;
                }

            }
        }
    }
}
