/*
 * Shows and edits the collection settings of one responsible party, with each input tied by
 * ColumnName and ControlContextKey to a column of the bound record. InitDOControl must run before
 * either button is used, since both read the party it stores. After loading, the status picker is
 * enabled only when a status is set, and a cleared amount reverts to "0". The two buttons open a
 * modal history dialog and an account report, both keyed by the party's uid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.Account;
using cyviRix.Prm.Client.UI.Collections;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Edits the collection settings of one AccountResponsibleParty. Fields bind to its columns
    /// through ColumnName.
    /// </summary>
    public class ControlAccountResponsiblePartyCollections : PrmDOUserControl
	{
        private AccountResponsibleParty _accountResponsibleParty;
        private FindTextControl textCollectionStatus;
        private PrmLabel labelStatusLevel;
        private PrmLabel labelCollectionStatus;
        private PrmLabel labelDue;
        /// <summary>
        /// Read-only, so the level is only shown here; its displayed name comes from the
        /// CollectionStatusLevel.Name column.
        /// </summary>
        private FindTextControl findtextStatusLevel;
        private PrmCheckBox checkboxOverridePayment;
        private PrmLabel labelPaymentAmount;
        private PrmTextBox textPaymentAmount;
        private PrmCheckBox checkboxExclude;
        private PrmCheckBox checkboxIsDayOfMonth;
        private FindDateBox dateboxExpirationDate;
        private PrmButton buttonCollectionHistory;
        private PrmButton prmbuttonAccountPage;

		/// <summary>
		/// Passed to both button constructors and disposed with this control in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public ControlAccountResponsiblePartyCollections()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.textCollectionStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelStatusLevel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelCollectionStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelDue = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findtextStatusLevel = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.checkboxOverridePayment = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.labelPaymentAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textPaymentAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.checkboxExclude = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkboxIsDayOfMonth = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.dateboxExpirationDate = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.buttonCollectionHistory = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmbuttonAccountPage = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.textCollectionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextStatusLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPaymentAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // textCollectionStatus
            // 
            this.textCollectionStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCollectionStatus.BackColor = System.Drawing.SystemColors.Control;
            this.textCollectionStatus.ColumnName = "CollectionStatusUid";
            this.textCollectionStatus.ControlContextKey = "CollectionStatusUid";
            this.textCollectionStatus.FindTableName = "ListCollectionStatus";
            this.textCollectionStatus.Location = new System.Drawing.Point(121, 4);
            this.textCollectionStatus.Name = "textCollectionStatus";
            this.textCollectionStatus.Size = new System.Drawing.Size(249, 20);
            this.textCollectionStatus.TabIndex = 0;
            this.textCollectionStatus.ToolTipText = "";
            // 
            // labelStatusLevel
            // 
            this.labelStatusLevel.AutoSize = true;
            this.labelStatusLevel.Location = new System.Drawing.Point(4, 30);
            this.labelStatusLevel.Name = "labelStatusLevel";
            this.labelStatusLevel.Size = new System.Drawing.Size(86, 17);
            this.labelStatusLevel.TabIndex = 2;
            this.labelStatusLevel.Text = "Status Level";
            this.labelStatusLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelCollectionStatus
            // 
            this.labelCollectionStatus.AutoSize = true;
            this.labelCollectionStatus.Location = new System.Drawing.Point(4, 4);
            this.labelCollectionStatus.Name = "labelCollectionStatus";
            this.labelCollectionStatus.Size = new System.Drawing.Size(113, 17);
            this.labelCollectionStatus.TabIndex = 3;
            this.labelCollectionStatus.Text = "Collection Status";
            this.labelCollectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDue
            // 
            this.labelDue.AutoSize = true;
            this.labelDue.Location = new System.Drawing.Point(4, 84);
            this.labelDue.Name = "labelDue";
            this.labelDue.Size = new System.Drawing.Size(34, 17);
            this.labelDue.TabIndex = 7;
            this.labelDue.Text = "Due";
            this.labelDue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findtextStatusLevel
            // 
            this.findtextStatusLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findtextStatusLevel.BackColor = System.Drawing.SystemColors.Control;
            this.findtextStatusLevel.ColumnName = "CollectionStatusLevelUid";
            this.findtextStatusLevel.ControlContextKey = "CollectionStatusLevelUid";
            this.findtextStatusLevel.FindTableName = "CollectionStatusLevel";
            this.findtextStatusLevel.Location = new System.Drawing.Point(121, 30);
            this.findtextStatusLevel.Name = "findtextStatusLevel";
            this.findtextStatusLevel.NameColumnName = "CollectionStatusLevel.Name";
            this.findtextStatusLevel.ReadOnly = true;
            this.findtextStatusLevel.Size = new System.Drawing.Size(249, 22);
            this.findtextStatusLevel.TabIndex = 11;
            this.findtextStatusLevel.ToolTipText = "";
            // 
            // checkboxOverridePayment
            // 
            this.checkboxOverridePayment.AutoSize = true;
            this.checkboxOverridePayment.ColumnName = "OverrideSufficient";
            this.checkboxOverridePayment.ControlContextKey = "OverrideSufficient";
            this.checkboxOverridePayment.Location = new System.Drawing.Point(251, 58);
            this.checkboxOverridePayment.Name = "checkboxOverridePayment";
            this.checkboxOverridePayment.Size = new System.Drawing.Size(88, 22);
            this.checkboxOverridePayment.TabIndex = 2;
            this.checkboxOverridePayment.Text = "Override";
            this.checkboxOverridePayment.UseVisualStyleBackColor = true;
            // 
            // labelPaymentAmount
            // 
            this.labelPaymentAmount.AutoSize = true;
            this.labelPaymentAmount.Location = new System.Drawing.Point(4, 61);
            this.labelPaymentAmount.Name = "labelPaymentAmount";
            this.labelPaymentAmount.Size = new System.Drawing.Size(84, 17);
            this.labelPaymentAmount.TabIndex = 15;
            this.labelPaymentAmount.Text = "Pmt Amount";
            this.labelPaymentAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textPaymentAmount
            // 
            this.textPaymentAmount.ColumnName = "PaymentAmount";
            this.textPaymentAmount.ControlContextKey = "PaymentAmount";
            this.textPaymentAmount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this.textPaymentAmount.Location = new System.Drawing.Point(121, 56);
            this.textPaymentAmount.Mask = null;
            this.textPaymentAmount.Name = "textPaymentAmount";
            this.textPaymentAmount.OnEnterValue = null;
            this.textPaymentAmount.Size = new System.Drawing.Size(121, 20);
            this.textPaymentAmount.TabIndex = 1;
            this.textPaymentAmount.TextBoxChanged += new System.EventHandler(this.textPaymentAmount_TextBoxChanged);
            // 
            // checkboxExclude
            // 
            this.checkboxExclude.AutoSize = true;
            this.checkboxExclude.ColumnName = "ExcludeFromAutomatedCollections";
            this.checkboxExclude.ControlContextKey = "ExcludeFromAutomatedCollections";
            this.checkboxExclude.Location = new System.Drawing.Point(6, 108);
            this.checkboxExclude.Name = "checkboxExclude";
            this.checkboxExclude.Size = new System.Drawing.Size(262, 22);
            this.checkboxExclude.TabIndex = 5;
            this.checkboxExclude.Text = "Exclude From Automated Collections";
            this.checkboxExclude.UseVisualStyleBackColor = true;
            // 
            // checkboxIsDayOfMonth
            // 
            this.checkboxIsDayOfMonth.AutoSize = true;
            this.checkboxIsDayOfMonth.ColumnName = "IsCollectionExpireDayOfMonth";
            this.checkboxIsDayOfMonth.ControlContextKey = "IsCollectionExpireDayOfMonth";
            this.checkboxIsDayOfMonth.Location = new System.Drawing.Point(251, 84);
            this.checkboxIsDayOfMonth.Name = "checkboxIsDayOfMonth";
            this.checkboxIsDayOfMonth.Size = new System.Drawing.Size(120, 22);
            this.checkboxIsDayOfMonth.TabIndex = 4;
            this.checkboxIsDayOfMonth.Text = "Day Of Month";
            this.checkboxIsDayOfMonth.UseVisualStyleBackColor = true;
            // 
            // dateboxExpirationDate
            // 
            this.dateboxExpirationDate.ColumnName = "CollectionStatusExpirationDate";
            this.dateboxExpirationDate.ControlContextKey = "CollectionStatusExpirationDate";
            this.dateboxExpirationDate.Location = new System.Drawing.Point(121, 82);
            this.dateboxExpirationDate.Name = "dateboxExpirationDate";
            this.dateboxExpirationDate.Size = new System.Drawing.Size(121, 22);
            this.dateboxExpirationDate.TabIndex = 3;
            // 
            // buttonCollectionHistory
            // 
            this.buttonCollectionHistory.Location = new System.Drawing.Point(6, 134);
            this.buttonCollectionHistory.Name = "buttonCollectionHistory";
            this.buttonCollectionHistory.Size = new System.Drawing.Size(67, 22);
            this.buttonCollectionHistory.TabIndex = 6;
            this.buttonCollectionHistory.Text = "History";
            this.buttonCollectionHistory.UseVisualStyleBackColor = true;
            this.buttonCollectionHistory.Click += new System.EventHandler(this.buttonCollectionHistory_Click);
            // 
            // prmbuttonAccountPage
            // 
            this.prmbuttonAccountPage.Location = new System.Drawing.Point(93, 134);
            this.prmbuttonAccountPage.Name = "prmbuttonAccountPage";
            this.prmbuttonAccountPage.Size = new System.Drawing.Size(113, 22);
            this.prmbuttonAccountPage.TabIndex = 7;
            this.prmbuttonAccountPage.Text = "Account Page";
            this.prmbuttonAccountPage.UseVisualStyleBackColor = true;
            this.prmbuttonAccountPage.Click += new System.EventHandler(this.prmbuttonAccountPage_Click);
            // 
            // ControlAccountResponsiblePartyCollections
            // 
            this.ColumnName = "";
            this.ControlContextKey = "";
            this.Controls.Add(this.prmbuttonAccountPage);
            this.Controls.Add(this.buttonCollectionHistory);
            this.Controls.Add(this.dateboxExpirationDate);
            this.Controls.Add(this.checkboxIsDayOfMonth);
            this.Controls.Add(this.checkboxExclude);
            this.Controls.Add(this.checkboxOverridePayment);
            this.Controls.Add(this.labelPaymentAmount);
            this.Controls.Add(this.textPaymentAmount);
            this.Controls.Add(this.labelDue);
            this.Controls.Add(this.labelCollectionStatus);
            this.Controls.Add(this.labelStatusLevel);
            this.Controls.Add(this.textCollectionStatus);
            this.Controls.Add(this.findtextStatusLevel);
            this.Name = "ControlAccountResponsiblePartyCollections";
            this.Size = new System.Drawing.Size(376, 160);
            ((System.ComponentModel.ISupportInitialize)(this.textCollectionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findtextStatusLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPaymentAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // The bound object must be an AccountResponsibleParty, or this cast throws. Both
            // buttons rely on this field being set here.
            _accountResponsibleParty = (AccountResponsibleParty)DataObject.GO;
        }

        public override void LoadData()
        {
            base.LoadData();
            // Runs after base.LoadData so the loaded value is visible. The status picker is
            // enabled only when a status is already set.
            textCollectionStatus.Enabled = textCollectionStatus.Text != "";
        }

        #region Event Handlers
        private void textPaymentAmount_TextBoxChanged(object sender, EventArgs e)
        {
            // A cleared amount becomes "0" rather than blank. Setting Text may raise this event
            // again, but the text is then non-empty, so it stops.
            if (textPaymentAmount.Text == "")
            {
                textPaymentAmount.Text = "0";
            }
        }
        private void buttonCollectionHistory_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once the modal window closes.
            using (FormTracking form = new FormTracking("Collection History", 
                typeof(ControlTrackPatientCollectionHistoryFilter), 
                new object[] { _accountResponsibleParty.AccountResponsiblePartyUid }))
            {
                // Passing this sets the dialog's owner window, and the call blocks until the
                // dialog is closed.
                form.ShowDialog(this);
            }
        }

        private void prmbuttonAccountPage_Click(object sender, EventArgs e)
        {
            ResponsiblePartyAccountReport reportFactory = new ResponsiblePartyAccountReport();
            // Opens the account report for this party; no dialog is owned or disposed here.
            reportFactory.View(_accountResponsibleParty.AccountResponsiblePartyUid);
        }
        #endregion Event Handlers
    }
}
