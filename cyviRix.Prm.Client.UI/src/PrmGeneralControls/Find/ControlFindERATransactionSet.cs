/*
 * Builds a Windows Forms find panel for deposits. It turns its filter controls into conditions on
 * a DynamicQualifier and opens or creates deposits from the results. The base class drives the
 * search and calls AppendFindQualifier, where this panel adds its own conditions before passing
 * the qualifier back to the base. The constructor subscribes to deposit updates and Dispose
 * unsubscribes, so the two must stay paired. OnLoad sets the status list's context before the base
 * load runs, and ModifyDialog sends a selected or new deposit to the insurance or patient-payment
 * editor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.TabOrder;
using Neo.Core.Qualifiers;
using Label = System.Windows.Forms.Label;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Find panel for remittance deposits. The reference ID box fills the base name-control slot,
	/// and the panel adds payer, amount, check-date, status, created-date and archive filters.
	/// </summary>
	public class ControlFindERATransactionSet : ControlFindBase
	{
		protected cyviRix.Prm.Client.UI.BaseControls.TabOrder.TabSchemeProvider tabSchemeProvider;

		private PrmLabel labelCreatedTimeSpan;
		private PrmCheckBox chkArchived;
		private FindTextControl _findStatus;
		private PrmLabel _labelStatus;
		private PrmLabel _labelReferenceId;
		private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan _timeSpanCheckIssueDate;
		private PrmLabel _labelCheckIssueDate;
		private PrmMoneyspan _moneySpanTotalAmount;
		private PrmLabel _labelTotalAmount;
		private PrmTextBox _textBoxPayerName;
		private PrmLabel _labelPayerName;
		/// <summary>
		/// Protected, unlike the other filters. Its DateColumnName is left null and it has no
		/// Label, and AppendFindQualifier reads its StartDate and EndDate directly.
		/// </summary>
		protected cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan _timespanCreatedDate;
		private PrmTextBox _textBoxReferenceId;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ControlFindERATransactionSet(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The tab scheme is named ByDisplayIndex. The designer TabIndex values do not follow
			// the top-to-bottom layout: the reference box at the top has 507 and the payer box
			// below it has 494.
			tabSchemeProvider = new cyviRix.Prm.Client.UI.BaseControls.TabOrder.TabSchemeProvider();
			tabSchemeProvider.SetTabScheme(this, TabOrderManager.TabScheme.ByDisplayIndex);

			// Keeps the result list current when deposits change. Dispose removes this
			// subscription.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof (Deposit), deposit_Updated);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Runs on both Dispose paths, so the notification factory never holds this control
			// after disposal.
			PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof (Deposit), this);
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelCreatedTimeSpan = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.chkArchived = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._findStatus = new BaseControls.FindTextControl();
			this._labelStatus = new BaseControls.PrmLabel();
			this._labelReferenceId = new BaseControls.PrmLabel();
			this._timeSpanCheckIssueDate = new BaseControls.Find.ControlTimespan();
			this._labelCheckIssueDate = new BaseControls.PrmLabel();
			this._moneySpanTotalAmount = new BaseControls.PrmMoneyspan();
			this._labelTotalAmount = new BaseControls.PrmLabel();
			this._textBoxPayerName = new BaseControls.PrmTextBox();
			this._labelPayerName = new BaseControls.PrmLabel();
			this._timespanCreatedDate = new BaseControls.Find.ControlTimespan();
			this._textBoxReferenceId = new BaseControls.PrmTextBox();
			((System.ComponentModel.ISupportInitialize) (this._findStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this._textBoxPayerName)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this._textBoxReferenceId)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCreatedTimeSpan
			// 
			this.labelCreatedTimeSpan.AutoSize = true;
			this.labelCreatedTimeSpan.Location = new System.Drawing.Point(5, 150);
			this.labelCreatedTimeSpan.Name = "labelCreatedTimeSpan";
			this.labelCreatedTimeSpan.Size = new System.Drawing.Size(70, 13);
			this.labelCreatedTimeSpan.TabIndex = 505;
			this.labelCreatedTimeSpan.Text = "Created Date";
			this.labelCreatedTimeSpan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkArchived
			// 
			this.chkArchived.AutoSize = true;
			this.chkArchived.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.chkArchived.Location = new System.Drawing.Point(8, 197);
			this.chkArchived.Name = "chkArchived";
			this.chkArchived.Size = new System.Drawing.Size(105, 17);
			this.chkArchived.TabIndex = 503;
			this.chkArchived.Text = "Include archived";
			this.chkArchived.UseVisualStyleBackColor = true;
			// 
			// _findStatus
			// 
			this._findStatus.AlwaysUseDropDown = true;
			this._findStatus.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			this._findStatus.BackColor = System.Drawing.SystemColors.Control;
			this._findStatus.FindTableName = "ListMisc";
			this._findStatus.Label = this._labelStatus;
			this._findStatus.Location = new System.Drawing.Point(142, 117);
			this._findStatus.MultiSelect = true;
			this._findStatus.Name = "_findStatus";
			this._findStatus.Size = new System.Drawing.Size(324, 20);
			this._findStatus.TabIndex = 501;
			this._findStatus.ToolTipText = "";
			// 
			// _labelStatus
			// 
			this._labelStatus.Location = new System.Drawing.Point(5, 117);
			this._labelStatus.Name = "_labelStatus";
			this._labelStatus.Size = new System.Drawing.Size(94, 20);
			this._labelStatus.TabIndex = 502;
			this._labelStatus.Text = "Status";
			this._labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _labelReferenceId
			// 
			this._labelReferenceId.Location = new System.Drawing.Point(5, 8);
			this._labelReferenceId.Name = "_labelReferenceId";
			this._labelReferenceId.Size = new System.Drawing.Size(99, 20);
			this._labelReferenceId.TabIndex = 500;
			this._labelReferenceId.Text = "Reference ID";
			this._labelReferenceId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _timeSpanCheckIssueDate
			// 
			this._timeSpanCheckIssueDate.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			this._timeSpanCheckIssueDate.DateColumnName = "CheckIssueDate";
			this._timeSpanCheckIssueDate.DateOnly = true;
			this._timeSpanCheckIssueDate.Label = this._labelCheckIssueDate;
			this._timeSpanCheckIssueDate.LabelPosition = BaseControls.FindControlLabelPosition.LabelInside;
			this._timeSpanCheckIssueDate.LabelText = null;
			this._timeSpanCheckIssueDate.Location = new System.Drawing.Point(142, 88);
			this._timeSpanCheckIssueDate.Margin = new System.Windows.Forms.Padding(4);
			this._timeSpanCheckIssueDate.Name = "_timeSpanCheckIssueDate";
			this._timeSpanCheckIssueDate.Required = false;
			this._timeSpanCheckIssueDate.ShowDates = false;
			this._timeSpanCheckIssueDate.Size = new System.Drawing.Size(324, 20);
			this._timeSpanCheckIssueDate.TabIndex = 499;
			// 
			// _labelCheckIssueDate
			// 
			this._labelCheckIssueDate.Location = new System.Drawing.Point(5, 88);
			this._labelCheckIssueDate.Name = "_labelCheckIssueDate";
			this._labelCheckIssueDate.Size = new System.Drawing.Size(99, 20);
			this._labelCheckIssueDate.TabIndex = 498;
			this._labelCheckIssueDate.Text = "Check Issued";
			this._labelCheckIssueDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _moneySpanTotalAmount
			// 
			this._moneySpanTotalAmount.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			this._moneySpanTotalAmount.ColumnName = "TotalMonetaryAmount";
			this._moneySpanTotalAmount.ControlContextKey = "TotalMonetaryAmount";
			this._moneySpanTotalAmount.Label = this._labelTotalAmount;
			this._moneySpanTotalAmount.Location = new System.Drawing.Point(142, 62);
			this._moneySpanTotalAmount.Name = "_moneySpanTotalAmount";
			this._moneySpanTotalAmount.Size = new System.Drawing.Size(305, 20);
			this._moneySpanTotalAmount.TabIndex = 497;
			// 
			// _labelTotalAmount
			// 
			this._labelTotalAmount.Location = new System.Drawing.Point(5, 62);
			this._labelTotalAmount.Name = "_labelTotalAmount";
			this._labelTotalAmount.Size = new System.Drawing.Size(131, 20);
			this._labelTotalAmount.TabIndex = 496;
			this._labelTotalAmount.Text = "Total Amount Between";
			this._labelTotalAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _textBoxPayerName
			// 
			this._textBoxPayerName.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxPayerName.ColumnName = "PayerName";
			this._textBoxPayerName.ControlContextKey = "PayerName";
			this._textBoxPayerName.Label = this._labelPayerName;
			this._textBoxPayerName.Location = new System.Drawing.Point(142, 36);
			this._textBoxPayerName.Mask = null;
			this._textBoxPayerName.Name = "_textBoxPayerName";
			this._textBoxPayerName.OnEnterValue = null;
			this._textBoxPayerName.Size = new System.Drawing.Size(305, 20);
			this._textBoxPayerName.TabIndex = 494;
			// 
			// _labelPayerName
			// 
			this._labelPayerName.Location = new System.Drawing.Point(5, 36);
			this._labelPayerName.Name = "_labelPayerName";
			this._labelPayerName.Size = new System.Drawing.Size(99, 20);
			this._labelPayerName.TabIndex = 495;
			this._labelPayerName.Text = "ERA Payer Name";
			this._labelPayerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _timespanCreatedDate
			// 
			this._timespanCreatedDate.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			this._timespanCreatedDate.DateColumnName = null;
			this._timespanCreatedDate.DateOnly = true;
			this._timespanCreatedDate.LabelPosition = BaseControls.FindControlLabelPosition.LabelInside;
			this._timespanCreatedDate.LabelText = null;
			this._timespanCreatedDate.Location = new System.Drawing.Point(142, 144);
			this._timespanCreatedDate.Margin = new System.Windows.Forms.Padding(4);
			this._timespanCreatedDate.Name = "_timespanCreatedDate";
			this._timespanCreatedDate.Required = false;
			this._timespanCreatedDate.ShowDates = false;
			this._timespanCreatedDate.Size = new System.Drawing.Size(324, 20);
			this._timespanCreatedDate.TabIndex = 504;
			// 
			// _textBoxReferenceId
			// 
			this._textBoxReferenceId.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
			this._textBoxReferenceId.ColumnName = "ReferenceID";
			this._textBoxReferenceId.ControlContextKey = "ReferenceID";
			this._textBoxReferenceId.Label = this._labelReferenceId;
			this._textBoxReferenceId.Location = new System.Drawing.Point(142, 10);
			this._textBoxReferenceId.Mask = null;
			this._textBoxReferenceId.Name = "_textBoxReferenceId";
			this._textBoxReferenceId.OnEnterValue = null;
			this._textBoxReferenceId.Size = new System.Drawing.Size(305, 20);
			this._textBoxReferenceId.TabIndex = 507;
			// 
			// ControlFindERATransactionSet
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this._textBoxReferenceId);
			this.Controls.Add(this.labelCreatedTimeSpan);
			this.Controls.Add(this.chkArchived);
			this.Controls.Add(this._findStatus);
			this.Controls.Add(this._labelStatus);
			this.Controls.Add(this._labelReferenceId);
			this.Controls.Add(this._timeSpanCheckIssueDate);
			this.Controls.Add(this._labelCheckIssueDate);
			this.Controls.Add(this._labelTotalAmount);
			this.Controls.Add(this._textBoxPayerName);
			this.Controls.Add(this._labelPayerName);
			this.Controls.Add(this._timespanCreatedDate);
			this.Controls.Add(this._moneySpanTotalAmount);
			this.IsFormResizable = true;
			this.Name = "ControlFindERATransactionSet";
			this.Size = new System.Drawing.Size(484, 235);
			this.Load += new System.EventHandler(this.ControlFindERATransactionSet_Load);
			((System.ComponentModel.ISupportInitialize) (this._findStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this._textBoxPayerName)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this._textBoxReferenceId)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Ignores every update except "DeleteDeposit". It searches again only when the deleted
		/// deposit is among the shown results, so deletions elsewhere cost no query.
		/// </summary>
		private void deposit_Updated(Type businessObject, Guid primaryKey, object[] parms)
		{
			bool found = false;
			if (parms != null && parms.Length > 0)
			{
				if (parms[0].ToString() == "DeleteDeposit")
				{
					// Scans the results now shown. Entries that are not ViewDeposit rows are
					// skipped, and the first matching DepositUid ends the scan.
					foreach (object o in this.EntityObjectResultList)
					{
						if (o != null && o is ViewDeposit && ((ViewDeposit) o).DepositUid == primaryKey)
						{
							found = true;
							break;
						}
					}
					if (found)
					{
						// Reruns the whole search with the filters as they currently stand.
						this.OnSearch();
					}
				}
			}
		}

		/// <summary>
		/// Override OnLoad to perforam any additional initialization.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			if (!base.DesignMode)
			{
				// Restricts the status list to ERA statuses before base.OnLoad runs. Skipped in
				// the designer.
				this._findStatus.ControlContext.Add("ListType", "EraStatus");
			}

			base.OnLoad(e);
		}

		public override void LoadedData()
		{
			base.LoadedData();
		}

		#region ControlFind Overriden

		/// <summary>
		/// The name and external-ID texts are always empty, and setting them does nothing.
		/// Searching goes through the dedicated filter controls.
		/// </summary>
		public override string NameText
		{
			get { return ""; }
			set { }
		}

		public override string ExternalIdText
		{
			get { return ""; }
			set { }
		}

		protected override System.Windows.Forms.Control NameControl
		{
			// The reference ID box is the control the base treats as the name input. Its
			// ReferenceID column and context key are set in the designer.
			get { return this._textBoxReferenceId; }
		}

		protected override System.Windows.Forms.Control ExternalIDControl
		{
			// There is no external ID control, which matches ExternalIdText always returning an
			// empty string.
			get { return null; }
		}

		protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Unchecked means hide archived rows. A null Archived value counts as not archived, so
			// both false and null are accepted in one OR group.
			if (!this.chkArchived.Checked)
			{
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				qualifier.AppendCondition("Archived", false);
				qualifier.AppendCondition("Archived", null);
				qualifier.EndGroupCondition();
			}

			// Either bound may be left empty. Setting only a minimum of 100 matches totals of 100
			// and above.
			if (this._moneySpanTotalAmount.MinValue.HasValue)
			{
				qualifier.AppendCondition("TotalMonetaryAmount", DynamicQualifier.ComparisonType.GreaterThanOrEqual, this._moneySpanTotalAmount.MinValue);
			}
			// With both bounds set, say 100 and 500, a total of 500 matches because the upper
			// comparison is inclusive.
			if (this._moneySpanTotalAmount.MaxValue.HasValue)
			{
				qualifier.AppendCondition("TotalMonetaryAmount", DynamicQualifier.ComparisonType.LessThanOrEqual, this._moneySpanTotalAmount.MaxValue);
			}

			if (this._findStatus.SelectedItems.Count > 0)
			{
				List<string> list = new List<string>();
				foreach (SelectedItem item in this._findStatus.SelectedItems)
				{
					// Each selected Tag becomes one value in the multi-like condition on Status.
					// Nothing is added when no item is selected, so all statuses pass.
					list.Add(item.Tag);
				}
				// Matches on each selected item's Tag, not its display text.
				qualifier.AppendConditionMultiLike("Status", list.ToArray(), false, false);
			}

			// The created-date span bounds LastModifiedDate, inclusive at both ends.
			if (this._timespanCreatedDate.StartDate.HasValue)
			{
				qualifier.AppendCondition("LastModifiedDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, this._timespanCreatedDate.StartDate.Value);
			}
			if (this._timespanCreatedDate.EndDate.HasValue)
			{
				qualifier.AppendCondition("LastModifiedDate", DynamicQualifier.ComparisonType.LessThanOrEqual, this._timespanCreatedDate.EndDate.Value);
			}
			// The base conditions go into the same qualifier after this panel's, and the base gets
			// the same udfParameters list.
			base.AppendFindQualifier(qualifier, udfParameters);
		}

		/// <summary>
		/// Returns true on every path, including a cancelled new-deposit prompt. guidParm is passed
		/// by ref to NewDeposit, so its value afterwards comes from that call.
		/// </summary>
		public override bool ModifyDialog(ref Guid guidParm)
		{
			// Guid.Empty means create a new deposit. Any other value opens the existing one.
			if (guidParm != Guid.Empty)
			{
				// The context lives for the lookup and the editor call and is disposed only after
				// ModifyDeposit returns.
				using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					Deposit deposit = new DepositFactory(context).FindObject(guidParm);
					// A deposit with a responsible party opens in the patient-payment editor.
					// Otherwise it opens as insurance.
					if (deposit.ResponsibleParty != null)
					{
						PaymentEntry.ControlDepositARP.ModifyDeposit(ParentForm, guidParm, true);
					}
					else
					{
						PaymentEntry.ControlDepositIns.ModifyDeposit(ParentForm, guidParm, true);
					}
				}
			}
			else
			{
				PaymentEntry.FormAskInsuranceOrARPPayment form = new PaymentEntry.FormAskInsuranceOrARPPayment();
				DialogResult result = form.ShowDialog(this.ParentForm);
				if (result == DialogResult.Cancel)
					return true;
				// The context is created and disposed around NewDeposit, but it is not passed to
				// either editor.
				using (PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
					// Yes picks insurance. Any other non-cancel answer picks patient payment.
					if (result == DialogResult.Yes)
					{
						PaymentEntry.ControlDepositIns.NewDeposit(ParentForm, ref guidParm);
					}
					else
					{
						PaymentEntry.ControlDepositARP.NewDeposit(ParentForm, ref guidParm);
					}
				}
			}

			return true;
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// This handler is wired to Load in InitializeComponent and does nothing. The load-time
		/// work happens in the OnLoad override.
		/// </summary>
		private void ControlFindERATransactionSet_Load(object sender, EventArgs e)
		{
		}

		#endregion
	}
}
