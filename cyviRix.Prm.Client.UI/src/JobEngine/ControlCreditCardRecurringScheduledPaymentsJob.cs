/*
 * Collects the parameters for a card-payment job: a merchant id, a batch owner picked from the
 * ViewFindUser lookup, and a run date chosen through three radio buttons. The only run-time logic
 * is in the CheckedChanged handlers, which set the RunDate box's Enabled and Required flags to
 * match the chosen button. LoadData reads nothing and SaveData reads no control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.JobEngine
{
    /// <summary>
    /// Job parameters panel for recurring card payments; the date radio buttons decide whether
    /// RunDate is used.
    /// </summary>
    public class ControlCreditCardRecurringScheduledPaymentsJob : PrmDOUserControl
    {
		/// <summary>
		/// Passed to the group box constructor; Dispose frees it when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Methods

		public ControlCreditCardRecurringScheduledPaymentsJob()
		{
			InitializeComponent();
		}

		public override void LoadData()
		{
		}

		/// <summary>
		/// Returns true whatever bBypassRequiredCheck is and whatever the controls hold.
		/// </summary>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			return true;
		}
		#endregion
		#region events
 
        #endregion

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		    components = new System.ComponentModel.Container();
		    this.parametersGroupBox = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
		    this.PreviousDateRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
		    this.SpecificDateRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
		    this.CurrentDateRadioButton = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
		    this.MerchId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
		    this.MerchantIdLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
		    this.findDefaultCreditCardBatchOwner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
		    this.CreditCardBatchOwnerLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
		    this.RunDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
		    this.SpecificRunDateLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
		    this.parametersGroupBox.SuspendLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.MerchId)).BeginInit();
		    ((System.ComponentModel.ISupportInitialize)(this.findDefaultCreditCardBatchOwner)).BeginInit();
		    this.SuspendLayout();
		    // 
		    // parametersGroupBox
		    // 
		    this.parametersGroupBox.Controls.Add(this.PreviousDateRadioButton);
		    this.parametersGroupBox.Controls.Add(this.SpecificDateRadioButton);
		    this.parametersGroupBox.Controls.Add(this.CurrentDateRadioButton);
		    this.parametersGroupBox.Controls.Add(this.MerchId);
		    this.parametersGroupBox.Controls.Add(this.findDefaultCreditCardBatchOwner);
		    this.parametersGroupBox.Controls.Add(this.CreditCardBatchOwnerLabel);
		    this.parametersGroupBox.Controls.Add(this.MerchantIdLabel);
		    this.parametersGroupBox.Controls.Add(this.RunDate);
		    this.parametersGroupBox.Controls.Add(this.SpecificRunDateLabel);
		    this.parametersGroupBox.Location = new System.Drawing.Point(1, 1);
		    this.parametersGroupBox.Margin = new System.Windows.Forms.Padding(4);
		    this.parametersGroupBox.Name = "parametersGroupBox";
		    this.parametersGroupBox.Padding = new System.Windows.Forms.Padding(4);
		    this.parametersGroupBox.Size = new System.Drawing.Size(569, 201);
		    this.parametersGroupBox.TabIndex = 0;
		    this.parametersGroupBox.TabStop = false;
		    this.parametersGroupBox.Text = "Job Parameters";
		    // 
		    // PreviousDateRadioButton
		    // 
		    this.PreviousDateRadioButton.AutoSize = true;
		    this.PreviousDateRadioButton.AutoUseParentDataObject = false;
		    this.PreviousDateRadioButton.Location = new System.Drawing.Point(19, 51);
		    this.PreviousDateRadioButton.Name = "PreviousDateRadioButton";
		    this.PreviousDateRadioButton.Size = new System.Drawing.Size(153, 18);
		    this.PreviousDateRadioButton.TabIndex = 63;
		    this.PreviousDateRadioButton.TabStop = true;
		    this.PreviousDateRadioButton.Text = " Run job for previous date";
		    this.PreviousDateRadioButton.UseVisualStyleBackColor = true;
		    this.PreviousDateRadioButton.CheckedChanged += new System.EventHandler(this.PreviousDateRadioButton_CheckedChanged);
		    // 
		    // SpecificDateRadioButton
		    // 
		    this.SpecificDateRadioButton.AutoSize = true;
		    this.SpecificDateRadioButton.AutoUseParentDataObject = false;
		    this.SpecificDateRadioButton.Location = new System.Drawing.Point(19, 75);
		    this.SpecificDateRadioButton.Name = "SpecificDateRadioButton";
		    this.SpecificDateRadioButton.Size = new System.Drawing.Size(158, 18);
		    this.SpecificDateRadioButton.TabIndex = 62;
		    this.SpecificDateRadioButton.TabStop = true;
		    this.SpecificDateRadioButton.Text = " Run job for a specific date";
		    this.SpecificDateRadioButton.UseVisualStyleBackColor = true;
		    this.SpecificDateRadioButton.CheckedChanged += new System.EventHandler(this.SpecificDateRadioButton_CheckedChanged);
		    // 
		    // CurrentDateRadioButton
		    // 
		    this.CurrentDateRadioButton.AutoSize = true;
		    this.CurrentDateRadioButton.AutoUseParentDataObject = false;
		    this.CurrentDateRadioButton.Location = new System.Drawing.Point(19, 27);
		    this.CurrentDateRadioButton.Name = "CurrentDateRadioButton";
		    this.CurrentDateRadioButton.Size = new System.Drawing.Size(146, 18);
		    this.CurrentDateRadioButton.TabIndex = 61;
		    this.CurrentDateRadioButton.TabStop = true;
		    this.CurrentDateRadioButton.Text = " Run job for current date";
		    this.CurrentDateRadioButton.UseVisualStyleBackColor = true;
		    this.CurrentDateRadioButton.CheckedChanged += new System.EventHandler(this.CurrentDateRadioButton_CheckedChanged);
		    // 
		    // MerchId
		    // 
		    this.MerchId.Label = this.MerchantIdLabel;
		    this.MerchId.Location = new System.Drawing.Point(187, 133);
		    this.MerchId.MaxLength = 3;
		    this.MerchId.Name = "MerchId";
		    this.MerchId.NumberDecimalDigits = 0;
		    this.MerchId.Required = true;
		    this.MerchId.Size = new System.Drawing.Size(76, 27);
		    this.MerchId.TabIndex = 60;
		    // 
		    // MerchantIdLabel
		    // 
		    this.MerchantIdLabel.AutoSize = true;
		    this.MerchantIdLabel.Location = new System.Drawing.Point(16, 133);
		    this.MerchantIdLabel.Name = "MerchantIdLabel";
		    this.MerchantIdLabel.Size = new System.Drawing.Size(64, 13);
		    this.MerchantIdLabel.TabIndex = 6;
		    this.MerchantIdLabel.Text = "Merchant Id";
		    this.MerchantIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // findDefaultCreditCardBatchOwner
		    // 
		    this.findDefaultCreditCardBatchOwner.BackColor = System.Drawing.SystemColors.Control;
		    this.findDefaultCreditCardBatchOwner.ColumnName = "";
		    this.findDefaultCreditCardBatchOwner.ControlContextKey = "";
		    this.findDefaultCreditCardBatchOwner.DisplayOrderColumn = null;
		    this.findDefaultCreditCardBatchOwner.FindTableName = "ViewFindUser";
		    this.findDefaultCreditCardBatchOwner.Label = this.CreditCardBatchOwnerLabel;
		    this.findDefaultCreditCardBatchOwner.Location = new System.Drawing.Point(187, 160);
		    this.findDefaultCreditCardBatchOwner.Name = "findDefaultCreditCardBatchOwner";
		    this.findDefaultCreditCardBatchOwner.Required = true;
		    this.findDefaultCreditCardBatchOwner.Size = new System.Drawing.Size(240, 20);
		    this.findDefaultCreditCardBatchOwner.TabIndex = 59;
		    this.findDefaultCreditCardBatchOwner.ToolTipText = "";
		    // 
		    // CreditCardBatchOwnerLabel
		    // 
		    this.CreditCardBatchOwnerLabel.AutoSize = true;
		    this.CreditCardBatchOwnerLabel.Location = new System.Drawing.Point(16, 160);
		    this.CreditCardBatchOwnerLabel.Name = "CreditCardBatchOwnerLabel";
		    this.CreditCardBatchOwnerLabel.Size = new System.Drawing.Size(124, 13);
		    this.CreditCardBatchOwnerLabel.TabIndex = 7;
		    this.CreditCardBatchOwnerLabel.Text = "Credit Card Batch Owner";
		    this.CreditCardBatchOwnerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // RunDate
		    // 
		    this.RunDate.Label = this.SpecificRunDateLabel;
		    this.RunDate.Location = new System.Drawing.Point(187, 97);
		    this.RunDate.Margin = new System.Windows.Forms.Padding(4);
		    this.RunDate.Name = "RunDate";
		    this.RunDate.Size = new System.Drawing.Size(240, 27);
		    this.RunDate.TabIndex = 5;
		    // 
		    // SpecificRunDateLabel
		    // 
		    this.SpecificRunDateLabel.AutoSize = true;
		    this.SpecificRunDateLabel.Location = new System.Drawing.Point(36, 97);
		    this.SpecificRunDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
		    this.SpecificRunDateLabel.Name = "SpecificRunDateLabel";
		    this.SpecificRunDateLabel.Size = new System.Drawing.Size(94, 13);
		    this.SpecificRunDateLabel.TabIndex = 4;
		    this.SpecificRunDateLabel.Text = "Specific Run Date";
		    this.SpecificRunDateLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		    // 
		    // ControlCreditCardRecurringScheduledPaymentsJob
		    // 
		    this.Controls.Add(this.parametersGroupBox);
		    this.Margin = new System.Windows.Forms.Padding(4);
		    this.Name = "ControlCreditCardRecurringScheduledPaymentsJob";
		    this.Size = new System.Drawing.Size(581, 213);
		    this.parametersGroupBox.ResumeLayout(false);
		    this.parametersGroupBox.PerformLayout();
		    ((System.ComponentModel.ISupportInitialize)(this.MerchId)).EndInit();
		    ((System.ComponentModel.ISupportInitialize)(this.findDefaultCreditCardBatchOwner)).EndInit();
		    this.ResumeLayout(false);

        }
		#endregion
		#endregion

        private PrmGroupBox parametersGroupBox;
        /// <summary>
        /// The only control whose Enabled and Required flags change after construction; the
        /// designer code checks no radio button, so these flags stay as built until one is picked.
        /// </summary>
        private FindDateBox RunDate;
        private PrmLabel SpecificRunDateLabel;
        private PrmLabel MerchantIdLabel;
        private PrmLabel CreditCardBatchOwnerLabel;
        private FindTextControl findDefaultCreditCardBatchOwner;
        /// <summary>
        /// The designer code limits it to three characters with zero decimal digits and marks it
        /// required.
        /// </summary>
        private PrmTextBox MerchId;
		private PrmRadioButton SpecificDateRadioButton;
		private PrmRadioButton CurrentDateRadioButton;
		private PrmRadioButton PreviousDateRadioButton;
		/// <summary>
		/// CheckedChanged also fires on the button being cleared, so each handler acts only when
		/// its own button turns on.
		/// </summary>
		private void CurrentDateRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.CurrentDateRadioButton.Checked)
			{
				// No chosen date is used here, so the box is locked and left out of the required
				// check.
				this.RunDate.Enabled = false;
				this.RunDate.Required = false;
			}
		}
		/// <summary>
		/// Has the same effect as choosing the current date: the date box is disabled and not
		/// required.
		/// </summary>
		private void PreviousDateRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.PreviousDateRadioButton.Checked)
			{
				this.RunDate.Enabled = false;
				this.RunDate.Required = false;
			}
		}
		private void SpecificDateRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			if (this.SpecificDateRadioButton.Checked)
			{
				// A specific-date run needs a date, so the box becomes editable and required.
				this.RunDate.Enabled = true;
				this.RunDate.Required = true;
			}
		}	
	}
}
