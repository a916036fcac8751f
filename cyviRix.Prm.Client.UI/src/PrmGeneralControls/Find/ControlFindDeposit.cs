/*
 * Provides the filter panel for searching deposits by deposit date span, payment types, reference
 * number, amount, payer, insurance, batch and last modifier, plus checkboxes for batch state,
 * unallocated deposits and void items. At search time AppendFindQualifier turns the amount and
 * checkbox states into conditions on a DynamicQualifier, then hands it to the base class for its
 * own conditions. The constructor subscribes to deposit update notifications and Dispose removes
 * that subscription. When a listed deposit is deleted, deposit_Updated runs the search again.
 * ModifyDialog opens the edit or new-deposit dialogs according to the payer kind.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.BaseControls.TabOrder;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindDeposit : ControlFindBase
	{
		private PrmLabel lblPayer;
		/// <summary>
		/// Starts out pointing at WhoPaidPersonUid in ViewResponsibleParty;
		/// _ui_PayerType_CheckedChanged can repoint it at run time.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPayer;
		private PrmTextBox txtAmount;
		private PrmTextBox txtReferenceNumber;
		private PrmLabel prmDepositDate;
		private PrmLabel lblAmount;
		private PrmLabel lblPaymentType;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findPaymentType;
		private PrmLabel lblReferenceNumber;
		private PrmLabel lblInsurance;
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findInsurance;

		protected TabSchemeProvider tabSchemeProvider;
		private PrmCheckBox chkShowOnlyUnappliedDeposits;
		private PrmCheckBox chkIncludeVoidItems;
		/// <summary>
		/// Only this batch box starts checked, so by default the search is limited to deposits
		/// whose batch is neither locked nor closed.
		/// </summary>
		private PrmCheckBox _chkIncludeOpenBatches;
		private FindTextControl _findTextBatch;
		private PrmLabel _labelBatch;
		/// <summary>
		/// Filters on the DepositDate column; Required is false, so the date span may be left
		/// unset.
		/// </summary>
		private ControlTimespan _timespanDepositDate;
		private FindTextControl _findLastModifiedbyUser;
		private PrmLabel _labelLastModifiedByUser;
		private PrmCheckBox _chkIncludeClosedBatches;
		private PrmCheckBox _chkIncludeCompleteBatches;
		private System.ComponentModel.IContainer components;

		#region Constructor/Destructor/Dispose
		public ControlFindDeposit(FindDBAccess findDBAccess) :
			base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Set after InitializeComponent, once all child controls have been added to the panel.
			tabSchemeProvider = new TabSchemeProvider();
			tabSchemeProvider.SetTabScheme(this, TabOrderManager.TabScheme.BarDentistryControl);
			// Deposit updates from anywhere in the application reach deposit_Updated so the list
			// can follow deletes.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.Deposit), new cyviRix.Prm.Client.Data.BusinessObjectUpdated(deposit_Updated));
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The subscription made in the constructor is removed whether or not disposing is
			// true, so a disposed panel no longer takes deposit notifications.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(cyviRix.Prm.BusinessObject.Deposit), this);

			// The components container is released only on an explicit dispose, not from a
			// finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Generated Code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblPayer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findPayer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.txtAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.lblAmount = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.txtReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.lblReferenceNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmDepositDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.lblPaymentType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findPaymentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.lblInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findInsurance = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.chkShowOnlyUnappliedDeposits = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkIncludeVoidItems = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._chkIncludeOpenBatches = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._findTextBatch = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._labelBatch = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._timespanDepositDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
			this._findLastModifiedbyUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._labelLastModifiedByUser = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._chkIncludeClosedBatches = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._chkIncludeCompleteBatches = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			((System.ComponentModel.ISupportInitialize)(this.findPayer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReferenceNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findPaymentType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findInsurance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextBatch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findLastModifiedbyUser)).BeginInit();
			this.SuspendLayout();
			// 
			// lblPayer
			// 
			this.lblPayer.AutoSize = true;
			this.lblPayer.Location = new System.Drawing.Point(4, 107);
			this.lblPayer.Name = "lblPayer";
			this.lblPayer.Size = new System.Drawing.Size(123, 17);
			this.lblPayer.TabIndex = 30;
			this.lblPayer.Text = "Responsible Party";
			this.lblPayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findPayer
			// 
			this.findPayer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findPayer.BackColor = System.Drawing.SystemColors.Control;
			this.findPayer.ColumnName = "WhoPaidPersonUid";
			this.findPayer.ControlContextKey = "ResponsiblePartyUid";
			this.findPayer.FindTableName = "ViewResponsibleParty";
			this.findPayer.Label = this.lblPayer;
			this.findPayer.Location = new System.Drawing.Point(137, 105);
			this.findPayer.MultiSelect = true;
			this.findPayer.Name = "findPayer";
			this.findPayer.Size = new System.Drawing.Size(256, 22);
			this.findPayer.TabIndex = 28;
			this.findPayer.ToolTipText = "";
			// 
			// txtAmount
			// 
			this.txtAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtAmount.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
			this.txtAmount.Label = this.lblAmount;
			this.txtAmount.Location = new System.Drawing.Point(137, 79);
			this.txtAmount.Mask = null;
			this.txtAmount.Name = "txtAmount";
			this.txtAmount.OnEnterValue = null;
			this.txtAmount.Size = new System.Drawing.Size(256, 22);
			this.txtAmount.TabIndex = 25;
			// 
			// lblAmount
			// 
			this.lblAmount.AutoSize = true;
			this.lblAmount.Location = new System.Drawing.Point(4, 81);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(88, 17);
			this.lblAmount.TabIndex = 21;
			this.lblAmount.Text = "Amount Paid";
			this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtReferenceNumber
			// 
			this.txtReferenceNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtReferenceNumber.ColumnName = "ReferenceNumber";
			this.txtReferenceNumber.ControlContextKey = "ReferenceNumber";
			this.txtReferenceNumber.Label = this.lblReferenceNumber;
			this.txtReferenceNumber.Location = new System.Drawing.Point(137, 54);
			this.txtReferenceNumber.Mask = null;
			this.txtReferenceNumber.Name = "txtReferenceNumber";
			this.txtReferenceNumber.OnEnterValue = null;
			this.txtReferenceNumber.Size = new System.Drawing.Size(256, 22);
			this.txtReferenceNumber.TabIndex = 24;
			// 
			// lblReferenceNumber
			// 
			this.lblReferenceNumber.AutoSize = true;
			this.lblReferenceNumber.Location = new System.Drawing.Point(4, 55);
			this.lblReferenceNumber.Name = "lblReferenceNumber";
			this.lblReferenceNumber.Size = new System.Drawing.Size(128, 17);
			this.lblReferenceNumber.TabIndex = 18;
			this.lblReferenceNumber.Text = "Reference Number";
			this.lblReferenceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmDepositDate
			// 
			this.prmDepositDate.AutoSize = true;
			this.prmDepositDate.Location = new System.Drawing.Point(4, 6);
			this.prmDepositDate.Name = "prmDepositDate";
			this.prmDepositDate.Size = new System.Drawing.Size(90, 17);
			this.prmDepositDate.TabIndex = 22;
			this.prmDepositDate.Text = "Deposit Date";
			this.prmDepositDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPaymentType
			// 
			this.lblPaymentType.AutoSize = true;
			this.lblPaymentType.Location = new System.Drawing.Point(4, 31);
			this.lblPaymentType.Name = "lblPaymentType";
			this.lblPaymentType.Size = new System.Drawing.Size(116, 17);
			this.lblPaymentType.TabIndex = 20;
			this.lblPaymentType.Text = "Payment Type(s)";
			this.lblPaymentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findPaymentType
			// 
			this.findPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findPaymentType.BackColor = System.Drawing.SystemColors.Control;
			this.findPaymentType.ColumnName = "PaymentTypeUid";
			this.findPaymentType.ControlContextKey = "PaymentTypeUid";
			this.findPaymentType.FindTableName = "ListPaymentType";
			this.findPaymentType.Label = this.lblPaymentType;
			this.findPaymentType.Location = new System.Drawing.Point(137, 29);
			this.findPaymentType.MultiSelect = true;
			this.findPaymentType.Name = "findPaymentType";
			this.findPaymentType.NameColumnName = "Name";
			this.findPaymentType.SaveWhenModified = true;
			this.findPaymentType.Size = new System.Drawing.Size(256, 22);
			this.findPaymentType.TabIndex = 19;
			this.findPaymentType.ToolTipText = "";
			// 
			// lblInsurance
			// 
			this.lblInsurance.AutoSize = true;
			this.lblInsurance.Location = new System.Drawing.Point(4, 132);
			this.lblInsurance.Name = "lblInsurance";
			this.lblInsurance.Size = new System.Drawing.Size(70, 17);
			this.lblInsurance.TabIndex = 34;
			this.lblInsurance.Text = "Insurance";
			this.lblInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findInsurance
			// 
			this.findInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.findInsurance.BackColor = System.Drawing.SystemColors.Control;
			this.findInsurance.ColumnName = "WhoPaidInsuranceCarrierUid";
			this.findInsurance.ControlContextKey = "WhoPaidInsuranceCarrierUid";
			this.findInsurance.FindTableName = "ViewInsuranceCarrier";
			this.findInsurance.Label = this.lblInsurance;
			this.findInsurance.Location = new System.Drawing.Point(137, 130);
			this.findInsurance.MultiSelect = true;
			this.findInsurance.Name = "findInsurance";
			this.findInsurance.Size = new System.Drawing.Size(256, 22);
			this.findInsurance.TabIndex = 35;
			this.findInsurance.ToolTipText = "";
			// 
			// chkShowOnlyUnappliedDeposits
			// 
			this.chkShowOnlyUnappliedDeposits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkShowOnlyUnappliedDeposits.AutoSize = true;
			this.chkShowOnlyUnappliedDeposits.ColumnName = null;
			this.chkShowOnlyUnappliedDeposits.ControlContextKey = null;
			this.chkShowOnlyUnappliedDeposits.Location = new System.Drawing.Point(415, 117);
			this.chkShowOnlyUnappliedDeposits.Name = "chkShowOnlyUnappliedDeposits";
			this.chkShowOnlyUnappliedDeposits.Size = new System.Drawing.Size(231, 22);
			this.chkShowOnlyUnappliedDeposits.TabIndex = 36;
			this.chkShowOnlyUnappliedDeposits.Text = "Show only unallocated deposits";
			this.chkShowOnlyUnappliedDeposits.UseVisualStyleBackColor = true;
			// 
			// chkIncludeVoidItems
			// 
			this.chkIncludeVoidItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkIncludeVoidItems.AutoSize = true;
			this.chkIncludeVoidItems.ColumnName = null;
			this.chkIncludeVoidItems.ControlContextKey = null;
			this.chkIncludeVoidItems.Location = new System.Drawing.Point(415, 142);
			this.chkIncludeVoidItems.Name = "chkIncludeVoidItems";
			this.chkIncludeVoidItems.Size = new System.Drawing.Size(145, 22);
			this.chkIncludeVoidItems.TabIndex = 37;
			this.chkIncludeVoidItems.Text = "Include void items";
			this.chkIncludeVoidItems.UseVisualStyleBackColor = true;
			// 
			// _chkIncludeOpenBatches
			// 
			this._chkIncludeOpenBatches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._chkIncludeOpenBatches.AutoSize = true;
			this._chkIncludeOpenBatches.Checked = true;
			this._chkIncludeOpenBatches.CheckState = System.Windows.Forms.CheckState.Checked;
			this._chkIncludeOpenBatches.ColumnName = null;
			this._chkIncludeOpenBatches.ControlContextKey = null;
			this._chkIncludeOpenBatches.Location = new System.Drawing.Point(415, 42);
			this._chkIncludeOpenBatches.Name = "_chkIncludeOpenBatches";
			this._chkIncludeOpenBatches.Size = new System.Drawing.Size(227, 22);
			this._chkIncludeOpenBatches.TabIndex = 38;
			this._chkIncludeOpenBatches.Text = "Include items in Open batches.";
			this._chkIncludeOpenBatches.UseVisualStyleBackColor = true;
			// 
			// _findTextBatch
			// 
			this._findTextBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._findTextBatch.BackColor = System.Drawing.SystemColors.Control;
			this._findTextBatch.ColumnName = "ARBatchUid";
			this._findTextBatch.ControlContextKey = "ARBatchUid";
			this._findTextBatch.FindTableName = "ViewARBatch";
			this._findTextBatch.Label = this._labelBatch;
			this._findTextBatch.Location = new System.Drawing.Point(450, 4);
			this._findTextBatch.MultiSelect = true;
			this._findTextBatch.Name = "_findTextBatch";
			this._findTextBatch.Size = new System.Drawing.Size(215, 24);
			this._findTextBatch.TabIndex = 40;
			this._findTextBatch.ToolTipText = "";
			// 
			// _labelBatch
			// 
			this._labelBatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._labelBatch.AutoSize = true;
			this._labelBatch.Location = new System.Drawing.Point(402, 7);
			this._labelBatch.Name = "_labelBatch";
			this._labelBatch.Size = new System.Drawing.Size(44, 17);
			this._labelBatch.TabIndex = 39;
			this._labelBatch.Text = "Batch";
			this._labelBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _timespanDepositDate
			// 
			this._timespanDepositDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._timespanDepositDate.DateColumnName = "DepositDate";
			this._timespanDepositDate.Label = this.prmDepositDate;
			this._timespanDepositDate.Location = new System.Drawing.Point(137, 4);
			this._timespanDepositDate.Margin = new System.Windows.Forms.Padding(4);
			this._timespanDepositDate.Name = "_timespanDepositDate";
			this._timespanDepositDate.Required = false;
			this._timespanDepositDate.ShowDates = false;
			this._timespanDepositDate.Size = new System.Drawing.Size(256, 21);
			this._timespanDepositDate.TabIndex = 41;
			// 
			// _findLastModifiedbyUser
			// 
			this._findLastModifiedbyUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._findLastModifiedbyUser.BackColor = System.Drawing.SystemColors.Control;
			this._findLastModifiedbyUser.ColumnName = "LastModifiedByUid";
			this._findLastModifiedbyUser.ControlContextKey = "LastModifiedByUid";
			this._findLastModifiedbyUser.DisplayOrderColumn = null;
			this._findLastModifiedbyUser.FindTableName = "ViewFindUser";
			this._findLastModifiedbyUser.Label = this._labelLastModifiedByUser;
			this._findLastModifiedbyUser.Location = new System.Drawing.Point(137, 155);
			this._findLastModifiedbyUser.MultiSelect = true;
			this._findLastModifiedbyUser.Name = "_findLastModifiedbyUser";
			this._findLastModifiedbyUser.Size = new System.Drawing.Size(256, 23);
			this._findLastModifiedbyUser.TabIndex = 452;
			this._findLastModifiedbyUser.ToolTipText = "";
			// 
			// _labelLastModifiedByUser
			// 
			this._labelLastModifiedByUser.AutoSize = true;
			this._labelLastModifiedByUser.Location = new System.Drawing.Point(4, 157);
			this._labelLastModifiedByUser.Name = "_labelLastModifiedByUser";
			this._labelLastModifiedByUser.Size = new System.Drawing.Size(112, 17);
			this._labelLastModifiedByUser.TabIndex = 451;
			this._labelLastModifiedByUser.Text = "Last Modified By";
			this._labelLastModifiedByUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _chkIncludeClosedBatches
			// 
			this._chkIncludeClosedBatches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._chkIncludeClosedBatches.AutoSize = true;
			this._chkIncludeClosedBatches.ColumnName = null;
			this._chkIncludeClosedBatches.ControlContextKey = null;
			this._chkIncludeClosedBatches.Location = new System.Drawing.Point(415, 93);
			this._chkIncludeClosedBatches.Name = "_chkIncludeClosedBatches";
			this._chkIncludeClosedBatches.Size = new System.Drawing.Size(235, 22);
			this._chkIncludeClosedBatches.TabIndex = 457;
			this._chkIncludeClosedBatches.Text = "Include items in Closed batches.";
			this._chkIncludeClosedBatches.UseVisualStyleBackColor = true;
			// 
			// _chkIncludeCompleteBatches
			// 
			this._chkIncludeCompleteBatches.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._chkIncludeCompleteBatches.AutoSize = true;
			this._chkIncludeCompleteBatches.ColumnName = null;
			this._chkIncludeCompleteBatches.ControlContextKey = null;
			this._chkIncludeCompleteBatches.Location = new System.Drawing.Point(415, 68);
			this._chkIncludeCompleteBatches.Name = "_chkIncludeCompleteBatches";
			this._chkIncludeCompleteBatches.Size = new System.Drawing.Size(251, 22);
			this._chkIncludeCompleteBatches.TabIndex = 458;
			this._chkIncludeCompleteBatches.Text = "Include items in Complete batches.";
			this._chkIncludeCompleteBatches.UseVisualStyleBackColor = true;
			// 
			// ControlFindDeposit
			// 
			this.Controls.Add(this._chkIncludeCompleteBatches);
			this.Controls.Add(this._chkIncludeClosedBatches);
			this.Controls.Add(this._findLastModifiedbyUser);
			this.Controls.Add(this._labelLastModifiedByUser);
			this.Controls.Add(this._timespanDepositDate);
			this.Controls.Add(this._findTextBatch);
			this.Controls.Add(this._labelBatch);
			this.Controls.Add(this._chkIncludeOpenBatches);
			this.Controls.Add(this.chkIncludeVoidItems);
			this.Controls.Add(this.chkShowOnlyUnappliedDeposits);
			this.Controls.Add(this.findInsurance);
			this.Controls.Add(this.lblInsurance);
			this.Controls.Add(this.lblPayer);
			this.Controls.Add(this.findPayer);
			this.Controls.Add(this.txtAmount);
			this.Controls.Add(this.txtReferenceNumber);
			this.Controls.Add(this.prmDepositDate);
			this.Controls.Add(this.lblAmount);
			this.Controls.Add(this.lblPaymentType);
			this.Controls.Add(this.findPaymentType);
			this.Controls.Add(this.lblReferenceNumber);
			this.Name = "ControlFindDeposit";
			this.Size = new System.Drawing.Size(670, 181);
			((System.ComponentModel.ISupportInitialize)(this.findPayer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtReferenceNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findPaymentType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findInsurance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextBatch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findLastModifiedbyUser)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Event Handling
		private void deposit_Updated(System.Type businessObject, System.Guid primaryKey, object[] parms)
		{
				// Becomes true once the deleted key is found in the list; it ends the loop and
				// decides whether the search runs again.
				bool bSkipIteratingFind = false;

				// Only a delete notification triggers a refresh, and only when the deleted deposit
				// is in the current result list. Other updates leave the list as it is.
				if(parms != null && parms.Length > 0 && (parms[0].ToString() == "DeleteDeposit"))
				{
					//see if the list contains the primary key
					foreach(object o in EntityObjectResultList)
					{
						// Null entries and rows of any type other than ViewDeposit are passed
						// over, so a list of other views never triggers a refresh.
						if (o != null)
						{
							if (o is cyviRix.Prm.BusinessObject.ViewDeposit)
							{
                    // For example, if deposit G is deleted and the list holds a ViewDeposit row
                    // whose DepositUid is G, the loop stops here and OnSearch runs once.
                    if (((ViewDeposit)o).DepositUid == primaryKey)
                    {
                        bSkipIteratingFind = true;
                        break;
                    }
							}
						}
					}

					// The search runs again so the deleted row drops out of the list.
					if(bSkipIteratingFind)
						OnSearch();		
				}
		}

		/// <summary>
		/// Points the payer lookup at insurers or persons by the name of the checked radio button.
		/// The "radioAny" choice clears the column and table, so the payer filter then names no
		/// column.
		/// </summary>
		private void _ui_PayerType_CheckedChanged(object sender, EventArgs e)
		{
				// The cast requires the sender to be a PrmRadioButton; any other sender throws
				// InvalidCastException.
				PrmRadioButton radioButton = (PrmRadioButton) sender;

				// Each button also raises this when it is unchecked, and that event is ignored.
				if (radioButton.Checked)
				{
						// A checked button whose name matches none of the three tests leaves the
						// lookup as it was.
						if (radioButton.Name == "radioInsurance")
						{
								this.findPayer.ColumnName = "WhoPaidInsuranceCarrierUid";
								this.findPayer.FindTableName = "ViewInsuranceCarrier";
						}
						if (radioButton.Name == "radioPerson")
						{
								this.findPayer.ColumnName = "WhoPaidPersonUid";
								this.findPayer.FindTableName = "ViewFindPerson";
						}
						if (radioButton.Name == "radioAny")
						{
								this.findPayer.ColumnName = "";
								this.findPayer.FindTableName = "";
						}
				}
		}

		#endregion		

		#region Protected And Private Methods
		/// <summary>
		/// The reference number field serves as the name field for the base search.
		/// </summary>
		public override string NameText
		{
			get
			{
				// Reads and writes go straight to the reference number box, so the base search
				// sees its text as the name.
				return this.txtReferenceNumber.Text;
			}
			set
			{
				this.txtReferenceNumber.Text= value;
			}
		}

		/// <summary>
		/// This search has no external ID; reads return an empty string and writes are ignored.
		/// </summary>
		public override string ExternalIdText
		{
			get
			{
				return "";
			}
			set
			{
			}
		}

		protected override Control NameControl
		{
			get
			{
				return this.txtReferenceNumber;
			}
		}

		/// <summary>
		/// Returns null, in line with ExternalIdText, which has no field behind it.
		/// </summary>
		protected override Control ExternalIDControl
		{
			get
			{
				return null;
			}
		}

		/// <summary>
		/// Trace with Open and Closed ticked: the count is 2, giving OR( AND(IsLocked=false,
		/// IsClosed=false), IsClosed=true ). With no batch box ticked, no batch condition is added
		/// at all, so deposits in every batch state match.
		/// </summary>
		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			//Construct Custom conditions
			if (!Uty.IsStringEmpty(this.txtAmount.Text))
			{
				// The amount entered goes against the AmountInverse column, not a column named
				// Amount.
				qualifier.AppendCondition("AmountInverse", this.txtAmount.Text);
			}

			// create the criteria to search to include the open and closed batches
			int batchesChecked = 0;
			// The first pass only counts the ticked boxes, because the OR group has to be opened
			// before any of their conditions are appended.
			if (_chkIncludeOpenBatches.Checked)
			{
				++batchesChecked;
			}
			if (_chkIncludeCompleteBatches.Checked)
			{
				++batchesChecked;
			}
			if (_chkIncludeClosedBatches.Checked)
			{
				++batchesChecked;
			}
			if (batchesChecked > 1)
			{
				// When two or three batch states are ticked, their conditions are wrapped in one
				// OR group so a deposit matches any ticked state; with only one ticked, its
				// condition joins the outer conditions directly.
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
			}
			if (_chkIncludeOpenBatches.Checked)
			{
				// Open means neither locked nor closed, and complete means locked but not closed.
				// Each pair needs its own AND group so the two tests stay together inside the OR
				// group.
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
				qualifier.AppendCondition("IsLocked", false);
				qualifier.AppendCondition("IsClosed", false);
				qualifier.EndGroupCondition();
			}
			if (_chkIncludeCompleteBatches.Checked)
			{
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
				qualifier.AppendCondition("IsLocked", true);
				qualifier.AppendCondition("IsClosed", false);
				qualifier.EndGroupCondition();
			}
			if (_chkIncludeClosedBatches.Checked)
			{
				// A closed batch matches on IsClosed alone, whatever IsLocked holds, so it needs
				// no inner group.
				qualifier.AppendCondition("IsClosed", true);
			}
			// Closes the OR group opened above; the same count decides both, so the begin and end
			// calls stay paired.
			if (batchesChecked > 1)
			{
				qualifier.EndGroupCondition();
			}

			// When ticked, only deposits with IsFullyAllocated false are kept.
			if (this.chkShowOnlyUnappliedDeposits.Checked)
				qualifier.AppendCondition("IsFullyAllocated", false);

			// Void deposits are left out unless the user asks for them.
			if (!this.chkIncludeVoidItems.Checked)
				qualifier.AppendCondition("Void", false);
				   
			// The base conditions come after the custom ones, so the custom conditions are already
			// in the qualifier when the base method runs.
			base.AppendFindQualifier(qualifier, udfParameters);
		}
		#endregion

		#region IModifyDialog
		/// <summary>
		/// An empty guid means a new deposit: the user picks insurance or responsible party first,
		/// and Cancel creates nothing. Yes opens the insurance dialog and any other result opens
		/// the responsible-party dialog. The method always returns true.
		/// </summary>
		public override bool ModifyDialog(ref Guid guidParm)
		{
			// Path for an existing deposit: it is loaded in a fresh object context so its payer
			// can pick the dialog.
			if ( guidParm != Guid.Empty )
			{
				// The context stays open until the chosen dialog returns and is disposed
				// afterwards.
				using ( ObjectContext contextOd = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
				{
					DepositFactory depositFactory = new DepositFactory( contextOd );
					Deposit deposit = depositFactory.FindObject(guidParm);

					// A deposit with a responsible party opens the responsible-party dialog; any
					// other deposit opens the insurance dialog.
					if ( deposit.ResponsibleParty != null )
					{
						ControlDepositARP.ModifyDeposit(this.ParentForm, guidParm, true);
					}
					else
					{
						
						ControlDepositIns.ModifyDeposit(this.ParentForm, guidParm,  true);
					}
				}
			}
			else
			{

				// Show select InsOrARP
				FormAskInsuranceOrARPPayment formInsOrARPPayment = new FormAskInsuranceOrARPPayment();
				// The dialog is modal, owned by the panel's parent form, and blocks until the user
				// makes a choice.
				DialogResult dlgResult = formInsOrARPPayment.ShowDialog(this.ParentForm);
				if( dlgResult == DialogResult.Cancel)
					return true;

				using ( ObjectContext contextOd = PrmApplication.ApplicationContext.CreateDefaultObjectContext() )
				{
					// guidParm is passed by ref, so the new-deposit dialog can change the caller's
					// value.
					if( dlgResult == DialogResult.Yes)
						ControlDepositIns.NewDeposit(this.ParentForm, ref guidParm);
					else
						ControlDepositARP.NewDeposit(this.ParentForm, ref guidParm);
				}

			}

			return true;
		}
		#endregion        

		#region Methods
		/// <summary>
		/// Shows only the insurer lookup and hides the payer lookup. SetARPOnly below does the
		/// reverse.
		/// </summary>
		protected void SetInsuranceOnly()
		{
			this.lblPayer.Visible = false;
			this.findPayer.Visible = false;
			this.lblInsurance.Visible = true;
			this.findInsurance.Visible = true;
		}

		protected void SetARPOnly()
		{
			// Only visibility changes here; the column and table of either lookup are left
			// untouched.
			this.lblPayer.Visible = true;
			this.findPayer.Visible = true;
			this.lblInsurance.Visible = false;
			this.findInsurance.Visible = false;
		}
		#endregion

	}
}
