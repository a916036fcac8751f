/*
 * Builds the search filter for payer credits and runs the actions on its results: deleting a
 * credit from a grid row, reassigning batches, refunding, creating refund approval messages and
 * auto-applying responsible-party credits. GenerateQualifier turns the batch-state, void,
 * unapplied, inactive-superbill, payment-type and payer-kind settings into query conditions, and
 * hands the rest to the base filter. An optional Hashtable context, given to the constructor, is
 * applied in Clear and OnLoad to prefill finders and checkboxes. The same context turns on auto
 * search and turns off default filter auto-select. The delete path goes from DeleteDeposit through
 * removeVoids to pick a batch, then to DeletePayerCreditWithHandler, which retries through
 * Complete batches. A shared BatchAutoUncompleteHandler restores those batches afterwards. Most
 * actions end with PerformSearch, so the grid reflects the saved state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Messaging;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.Billing
{
	/// <summary>
	/// Most behaviour is in overrides of ControlFilterBase members. The designer-built finders and
	/// checkboxes below are the inputs those overrides read.
	/// </summary>
	public class ControlPayerCreditFilter : ControlFilterBase
	{
		#region Data Members

		/// <summary>
		/// Null unless the Hashtable constructor ran. The keys read anywhere in this control are
		/// ARBatchUid, AR_PayerCreditList, AccountUid, AccountResponsiblePartyUid,
		/// InsurancePayerUid and ShowOnlyUnappliedPayerCredits. Values are cast on use, so each Uid
		/// key must hold a Guid and AR_PayerCreditList must hold a List&lt;Guid&gt;.
		/// </summary>
		protected Hashtable _context = null;
		private PrmLabel prmLabelNote;
		private PrmTextBox _note;
		private PrmLabel prmLabelFinancialCenter;
		private PrmLabel prmLabelServiceSite;
		private PrmLabel prmLabelProvider;
		private PrmLabel prmLabelDeposit;
		public FindTextControl findDeposit;
		protected FindTextControl findFinancialCenter;
		protected FindTextControl findBillingProvider;
		protected FindTextControl findServiceSite;
		private PrmLabel lblARP;
		private FindTextControl findPayer;
		private PrmLabel lblInsurance;
		private FindTextControl findInsuranceCarrier;
		private PrmLabel lblPayer;
		/// <summary>
		/// The three batch-state checkboxes (Complete here, Open and Closed below) decide together
		/// how many state groups GenerateQualifier appends and whether they are wrapped in an OR.
		/// </summary>
		private PrmCheckBox _chkIncludeCompleteBatches;
		private PrmCheckBox chkIncludeVoidItems;
		private PrmCheckBox chkShowOnlyUnappliedPayerCredits;
		private PrmCheckBox _chkIncludeOpenBatches;
		private PrmCheckBox _chkIncludeClosedBatches;
		/// <summary>
		/// Its ControlContext gets IncludeClosedBatches in the constructor, so the batch finder can
		/// also list closed batches.
		/// </summary>
		private FindTextControl _findBatch;
		private PrmLabel _labelBatch;
		private PrmCheckBox chkShowOnlyWithInactiveSuperbills;
		private FindTextControl findRefundStatus;
		private PrmLabel lblRefundStatus;
		/// <summary>
		/// The designer leaves ColumnName and ControlContextKey empty, so this finder is applied by
		/// hand in GenerateQualifier against two columns instead of one.
		/// </summary>
		private FindTextControl findPaymentType;
		private PrmLabel lblPaymentRefundType;
		private PrmGroupBox grpIncludePayers;
		/// <summary>
		/// Checked by default in the designer. Unchecking this box or chkIncludeInsurance adds an
		/// empty-uid condition for that payer kind in GenerateQualifier.
		/// </summary>
		private PrmCheckBox chkIncludeResponsibleParty;
		private PrmCheckBox chkIncludeInsurance;
		private PrmLabel lblApprovalDate;
		protected cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan tsApprovalDate;

	    /// <summary>
        /// Flag indicating whether or not to auto search on load.  Needed for when
        /// the search form is opened from another module, ex: eligibility.
        /// </summary>
        private bool autoSearchOnLoad = false;

        #endregion
        #region Construction

        /// <summary>
        /// BusinessObject and ColumnDefinitionName name the view that is searched and its column
        /// layout. InitializeComponent must run first, because the lines below touch _findBatch.
        /// </summary>
        public ControlPayerCreditFilter()
		{
			InitializeComponent();
			this.BusinessObject = "ViewPayerCredit";
			this.ColumnDefinitionName = "ViewPayerCreditFilter";

            // The action buttons exist only when financials are enabled on the client.
            if (Financials.EnableFinancialsOnClient())
            {
                // These strings are matched literally by the switch in HandleButtonClick_Begin, so
                // a label renamed here must also be renamed there. When financials are off,
                // buttonLabels is not set here at all.
                this.buttonLabels = new string[] { "Reassign Batch", "Create Refund Approval Message", "Refund", "Allocate" };
            }

			// Lets the batch finder list closed batches as well as open ones.
			this._findBatch.ControlContext.Add("IncludeClosedBatches", new ControlContextValue(true));
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the designer controls exist before
		/// Clear sets their values.
		/// </summary>
		public ControlPayerCreditFilter(object context)
			: this()
		{
			// Any context that is not a Hashtable is ignored. Clear runs after _context is set so
			// that the context can set the checkboxes.
			if (context != null)
			{
				if (context is Hashtable)
				{
					this._context = (Hashtable)context;
					this.Clear();

					// This is the only place the flag is set. A control built without a Hashtable
					// context therefore never auto searches.
					this.autoSearchOnLoad = true;
				}
			}
		}
		#endregion

		/// <summary>
		/// Removes from the list any detail that the void-lookup query returns. All uids go into
		/// one OR group, so there is a single query. An empty list is returned as is, with no
		/// query, and the factory takes its context from the first element.
		/// </summary>
		private IEntityObjectList<AR_LedgerDetail> removeVoids(IEntityObjectList<AR_LedgerDetail> ldl)
		{
			if (ldl.Count > 0)
			{
				AR_LedgerDetailFactory ldf = new AR_LedgerDetailFactory(ldl[0].Context);
				DynamicQualifier dq = new DynamicQualifier();
				dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				foreach (AR_LedgerDetail ld in ldl)
				{
					// Each detail adds one OR term inside the single group. For example, 5 details
					// give 5 equality terms on Ledger.VoidLedgerUid and one query.
					dq.AppendCondition("Ledger.VoidLedgerUid", DynamicQualifier.ComparisonType.Equal, ld.LedgerUid);
				}
				dq.EndGroupCondition();

				FetchSpecification fs = new FetchSpecification(ldf.EntityMap, dq.Qualifer);
				IEntityObjectList<AR_LedgerDetail> voids = ldf.Find(fs);
				
				// Removal happens on the list instance that was passed in. The returned value is
				// that same list, so the caller's own reference also sees the change.
				foreach (AR_LedgerDetail ld in voids)
					ldl.Remove(ld);
				
				voids = null;
			}
			return ldl;
		}

		/// <summary>
		/// Deletes the credit, and if the save fails because a Complete batch is involved,
		/// uncompletes that batch and retries. Recursion stops when the save succeeds, the user
		/// answers No, or the exception names no batch or a batch that is not Complete. Returns
		/// false whenever nothing was deleted.
		/// </summary>
		private bool DeletePayerCreditWithHandler(AR_PayerCredit apc, ARBatch arbDefault, ARBatch.BatchAutoUncompleteHandler _batchAutoUncompleteHandler, bool suppressMessage = false)
		{
			bool complete = false;
			try
			{
				// The delete is posted to arbDefault, not to the batch named in a later exception.
				apc.Delete(arbDefault.ARBatchUid);
				// An exception from Delete or from SaveChanges skips the next line, so complete
				// stays false unless the save returns.
				this.objectContext.SaveChanges(true);
				complete = true;
			}
			catch (AR_LedgerBatchCompleteOrClosedException arec)
			{
				// Only Complete batches can be uncompleted here; a Closed batch or an empty batch
				// uid falls through and the method returns false.
				if (arec.ArBatchUid != Guid.Empty && arec.ArBatchState == ARBatchStateEnum.Complete)
				{
					// The batch named by the exception can differ from arbDefault. It is loaded by
					// uid so that this batch, and not the default one, is the one asked about and
					// uncompleted.
					ARBatch arb = new ARBatchFactory(this.objectContext).FindObject(arec.ArBatchUid);
					DialogResult dr = DialogResult.No;
					if (!suppressMessage)
					{
						dr = ControlARBatch.AskIfTemporarilyUncomplete(arb);
					}
					else
					{
						// With suppressMessage set, every Complete batch is uncompleted without
						// asking.
						dr = DialogResult.Yes;
					}
					if (dr == DialogResult.Yes)
					{
						// The handler is activated before the batch is uncompleted. DeleteDeposit
						// calls RestoreAutoUncompleted on this same handler in its finally block.
						_batchAutoUncompleteHandler.Activate();

						arb.AutoUncomplete(true);

						// The retry uses the same credit, default batch and handler. If two
						// different Complete batches block the save, the method runs three times:
						// it fails on the first batch, then on the second, and then succeeds.
						complete = DeletePayerCreditWithHandler(apc, arbDefault, _batchAutoUncompleteHandler, suppressMessage);
					}
				}
			}
			return complete;
		}

		/// <summary>
		/// Deletes the payer credit on a grid row after several checks in turn: financials are
		/// enabled, the row and the credit exist, the deposit's current batch is Open, and the
		/// credit has not been refunded. Any failed check either returns silently or shows a
		/// message. Either way the grid and the data are left unchanged.
		/// </summary>
		private void DeleteDeposit(int row)
		{
			if (Financials.EnableFinancialsOnClient())
			{

			    ViewPayerCredit vpc = spread.GetDataObjectForRow(row) as ViewPayerCredit;
				if (vpc == null)
					return;

				AR_PayerCreditFactory apcf = new AR_PayerCreditFactory(objectContext);
				AR_PayerCredit apc = apcf.FindObject(vpc.PayerCreditUid);
				if (apc == null)
					return;

				ARBatch arbCurrent = null;
                ARBatch arbDefault = null;

				//current batch information.  need to return to this
				AR_LedgerDetailFactory ldf = new AR_LedgerDetailFactory(objectContext);
				// The earliest non-void original credit detail on the deposit gives the batch the
				// deposit currently sits in. Deletion needs that batch to be Open.
				IEntityObjectList<AR_LedgerDetail> ldl = ldf.Find("DepositUid = {0} AND IsCredit = {1} AND Ledger.EntryType = {2}", apc.DepositUid, 1, AR_Ledger.EntryTypes.Payment);
				// Voided payments are removed before sorting, so a payment that was voided cannot
				// decide which batch is the current one.
				ldl = removeVoids(ldl);

				ldl.SortByCreatedDate(SortDirection.Ascending);
				if (ldl.Count <= 0)
				{
					MessageBox.Show(this, "Could not find a current deposit batch.", "Delete Payer Credit");
					return;
				}

				AR_LedgerDetail ld = ldl[0];
				arbCurrent = ld.Ledger.ArBatch;
				// An empty list has already returned above, so ldl[0] exists. In the message,
				// IsClosed picks the word; any batch that is not Open and not Closed is called
				// completed.
				if (!arbCurrent.IsOpen)
				{
					MessageBox.Show(this, "Payer Credit cannot be deleted because deposit is in a " + (arbCurrent.IsClosed ? "closed" : "completed") + " batch.", "Delete Payer Credit");
					return;
				}

				//verify if we can delete
				if (vpc.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Closed)
				{
					//we can't delete if it's been refunded
					string depRef = "<unknown>";
					// Runs in a separate short-lived context, so these lookups load nothing into
					// objectContext, which holds the credit being considered.
					using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
					{
						AR_LedgerDetailFactory oc_ldf = new AR_LedgerDetailFactory(oc);
						IEntityObjectList<AR_LedgerDetail> oc_ld = oc_ldf.Find("PayerCreditUid = {0}", vpc.PayerCreditUid);
						if (oc_ld.Count > 0)
						{
							List<Guid> uids = new List<Guid>();
							foreach (AR_LedgerDetail oc_oc_ld in oc_ld)
							{
								uids.Add(oc_oc_ld.LedgerUid);
							}
							// Clears the AR_LedgerDetail table in this context before the second
							// Find on the same factory.
							oc.RemoveTable(typeof(AR_LedgerDetail).Name, false);
							DynamicQualifier dq = new DynamicQualifier();
							dq.AppendInCondition("LedgerUid", uids.ToArray());
							// Among the ledgers of this credit, a detail on any other deposit is
							// taken as the refund deposit. If there is none, depRef stays
							// "<unknown>".
							dq.AppendCondition("DepositUid", DynamicQualifier.ComparisonType.NotEqual, vpc.DepositUid);
							oc_ld = oc_ldf.Find(dq.Qualifer);
							if (oc_ld.Count > 0)
							{
								Deposit dep = oc_ld[0].Deposit;
								depRef = dep.ReferenceNumber;
							}
						}
					}

					MessageBox.Show(this, string.Format("Payer Credit {0} cannot be deleted because it has a refund deposit of {1}.", vpc.Note, depRef), "Delete Payer Credit");

					return;
				}

				bool calmethod = false;
				// The earliest non-void original credit of the payer credit picks the batch the
				// delete is posted to. Complete means the batch must be uncompleted first. None or
				// Closed falls back to the deposit's current batch, and Open is kept.
				ldl = ldf.Find("PayerCreditUid = {0} AND IsCredit = {1} AND Ledger.EntryType = {2} AND Ledger.VoidLedgerUid = {3}", apc.PayerCreditUid, 1, AR_Ledger.EntryTypes.Payment, null);
				// The query already keeps only ledgers that are not voids themselves. removeVoids
				// then drops originals that have a void, so only live payments decide the batch.
				ldl = removeVoids(ldl);
				ldl.SortByCreatedDate(SortDirection.Ascending);
				if (ldl.Count > 0)
				{
					arbDefault = ldl[0].Ledger.ArBatch;
					// For example, if the earliest original credit sits in a Complete batch, that
					// batch is kept and calmethod is set. If it sits in a Closed batch, arbDefault
					// is reset to null and the deposit's current batch, checked Open above, is
					// used. Any other state keeps the credit's batch as it is.
					switch (arbDefault.ARBatchState)
					{
						case ARBatchStateEnum.Complete:
							calmethod = true;
							break;
						case ARBatchStateEnum.Undefined:
						case ARBatchStateEnum.Closed:
							arbDefault = null; //make sure we don't hold this value
							break;
						default:
							break;
					}
				}
				ldl = null;

				// arbCurrent was read from a ledger and checked with IsOpen above, so this
				// fallback gives an Open batch.
				if (arbDefault == null)
					arbDefault = arbCurrent;

				if (arbDefault == null)
				{
					MessageBox.Show("Must have an open batch available to delete the Payer Credit.", "Delete");
					return;
				}

				// This confirmation says the batch will be temporarily uncompleted. If the user
				// answers No, nothing has been changed yet.
				if (calmethod)
				{
					// The first confirmation is shown before Uncomplete runs, so a No here leaves
					// every batch untouched.
					if (MessageBox.Show(this, "Are you sure that you want to delete " + apc.Note + " from " + apc.Deposit.ReferenceNumber + "?\n\nThis will temporarily uncomplete the batch to allow the delete.", "Delete Payer Credit", MessageBoxButtons.YesNo) == DialogResult.No)
						return;

					// After the delete, this batch goes to ProcessCompleteBatchNoReturn, and the
					// user's default batch is evaluated again.
					arbDefault.Uncomplete(false);
				}
				else if (MessageBox.Show(this, "Are you sure that you want to delete " + apc.Note + " from " + apc.Deposit.ReferenceNumber + "?", "Delete", MessageBoxButtons.YesNo) == DialogResult.No)
					return;

				// The handler is disposed only after RestoreAutoUncompleted has run, even when the
				// delete throws.
				using (new FormSpinningProgress(ParentForm, true))
				{
					bool deleted = false;
					// The handler gathers the batches that DeletePayerCreditWithHandler
					// uncompletes, so the finally block can restore them.
					using (ARBatch.BatchAutoUncompleteHandler batchAutoUncompleteHandler = new ARBatch.BatchAutoUncompleteHandler())
					{
						try
						{
							deleted = DeletePayerCreditWithHandler(apc, arbDefault, batchAutoUncompleteHandler);
						}
						finally
						{
							batchAutoUncompleteHandler.RestoreAutoUncompleted(objectContext);
						}
					}
				
					// On success only the one grid row is removed and no search runs. Other rows
					// keep their current values.
					if (deleted)
						spread.Rows.Remove(row, 1);
					else
						MessageBox.Show(this, "Payer Credit was not deleted.", "Delete Payer Credit");
				}

				// This runs whether or not the delete succeeded, because arbDefault was already
				// uncompleted before the attempt.
				if (calmethod)
				{
					FinancialCenterClosingHelper.ProcessCompleteBatchNoReturn(arbDefault.Context, arbDefault.ARBatchUid);

					if (PrmApplication.ApplicationContext.CurrentUser != null)
						PrmApplication.ApplicationContext.CurrentUser.ReevaluateDefaultBatch();
				}
			}
		}

		protected void FetchDetailData(ObjectContext objectContext, Guid depositUid)
		{
			objectContext.FetchEntityList("LoadDepositDetails", new object[] { "@DepositUid", depositUid });
		}

		protected void UncheckItem(Guid viewPayerCreditUid)
		{ 
			// Clears the first check column on every row carrying this payer credit uid. Rows
			// already unchecked are left alone.
			int firstCheckColumn = spread.GetFirstCheckColumn();
			for (int r = 0; r < spread.RowCount; r++)
			{
				ViewPayerCredit item = spread.GetDataObjectForRow(r) as ViewPayerCredit;
				if (item != null && item.PayerCreditUid == viewPayerCreditUid)
				{
					Cell cell = spread.Cells[r, firstCheckColumn];
					// The type check skips cells whose value is null or not a bool, so an empty
					// check cell is never cast.
					if (cell != null && cell.Value is bool && ((bool)cell.Value == true))
						spread.SetCellValue(r, firstCheckColumn, false);
				}
			}
		}

		/// <summary>
		/// Auto-applies only responsible-party credits. A credit with an empty responsible-party
		/// uid is unchecked in the grid and reported once. For example, 3 selected with 1 insurance
		/// credit gives "2 patient payments will be auto applied".
		/// </summary>
		protected void AllocateARPPayerCredits(IList selectedItems)
		{
			if (selectedItems == null || selectedItems.Count == 0)
			{
				controlWarning.WarningList.AddWarning("Allocate", "No items were selected to be allocated");
				return;
			}

			bool hasInsurance = false;

			List<ViewPayerCredit> toBeAllocated = new List<ViewPayerCredit>();
			// The foreach casts each selected item to ViewPayerCredit, so an item of another type
			// throws InvalidCastException before any dialog is shown.
			foreach (ViewPayerCredit payerCredit in selectedItems)
			{
				if (payerCredit.AccountResponsiblePartyUid != Guid.Empty)
					toBeAllocated.Add(payerCredit);
				else
				{
					UncheckItem(payerCredit.PayerCreditUid);
					hasInsurance = true;
				}
			}

			string message = "";
			if (hasInsurance)
			{
				message = "Only account responsible party payer credits will" + Environment.NewLine +
				"be applied. Insurance payer credits have been" + Environment.NewLine +
				"unselected.";
				MessageBox.Show(message, "Apply available responsible party payer credits");
			}

			// The count is shown even when it is zero. If every selected credit is an insurance
			// credit, the user is still asked to apply 0 payments, and Yes then only refreshes the
			// search.
			message = string.Format("{0} patient payments will be auto applied.  Payments will be applied to", toBeAllocated.Count) + Environment.NewLine +
			"superbills with the financial center of the payer credit" + Environment.NewLine +
			"that have an outstanding balance starting with the oldest." + Environment.NewLine +
			"Are you sure these payments should be auto applied?";

			DialogResult dr = MessageBox.Show(message, "Apply available responsible party payer credits", MessageBoxButtons.YesNo);
			if (dr != DialogResult.Yes)
				return;

			// Each credit is loaded, allocated and saved in its own context. A credit with no open
			// batch is skipped without a message.
			foreach (ViewPayerCredit payerCredit in toBeAllocated)
			{
				using (ObjectContext pcOC = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
				{
                    AR_PayerCreditFactory pcf = new AR_PayerCreditFactory(pcOC);
                    AR_PayerCredit pc = pcf.FindObject(payerCredit.PayerCreditUid);
                    if (pc != null)
                    {
                        // A credit with no open batch, found neither from its own ledger nor from
                        // the user, is skipped.
                        ARBatch arb = this.GetDefaultBatchforAllocate(pc);
                        if (arb != null)
                        {
                            pc.AutoAllocate(arb.ARBatchUid);
                            // Each credit is saved as soon as it is allocated, so a later failure
                            // does not undo credits already applied.
                            pcOC.SaveChanges(true);
                        }
                    }
				}
			}

			((FormSearch)ParentForm).PerformSearch();
		}

		/// <summary>
		/// Batch choice, in order: the batch of the credit's first original credit detail if it is
		/// Open, then the current user's batch if it is set and Open. Otherwise null.
		/// </summary>
		private ARBatch GetDefaultBatchforAllocate(AR_PayerCredit apc)
		{
			ARBatch arb = null;

			if (apc == null)
				return null;

			AR_LedgerDetailFactory ldf = new AR_LedgerDetailFactory(apc.Context);
			// Unlike the lookups in DeleteDeposit, this one does not filter out voided ledgers.
			AR_LedgerDetail ld = ldf.FindFirst("PayerCreditUid = {0} AND IsCredit = {1} AND Ledger.EntryType = {2}", apc.PayerCreditUid, true, AR_Ledger.EntryTypes.Payment);
			
			ARBatchFactory arbf = new ARBatchFactory(apc.Context);
			arb = arbf.FindObject(ld.Ledger.ArBatchUid);
			if (arb != null && arb.IsOpen)
				return arb;

			if (PrmApplication.ApplicationContext.CurrentUser != null)
			{
				// Guid.Empty means the user has no current batch, and the method then returns
				// null.
				Guid currentBatchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;
				if (!currentBatchUid.Equals(Guid.Empty))
				{
					arb = arbf.FindObject(currentBatchUid);
					if (arb != null && arb.IsOpen)
						return arb;
				}
			}
			return null;
		}

		#region Overrides
		/// <summary>
		/// Runs after the search form has built its tool strips. Both uid arguments are Guid.Empty.
		/// </summary>
		public override void FormSearchAfterCreateToolStrips()
		{
			BillingToolStrip.ShowBillingToolbarIfEnabled(this.ParentForm, Guid.Empty, Guid.Empty);
		}
            
        public override bool EnableDefaultFilterAutoSelect
        {
            // A context supplied by the caller turns off default filter auto-select, so a saved
            // default cannot override the context's values.
            get { return this._context == null && base.EnableDefaultFilterAutoSelect;  }
        }

        /// <summary>
        /// True only for a control built with a Hashtable context; see the constructor.
        /// </summary>
        public override bool AutoSearchOnLoad
        {
            get { return this.autoSearchOnLoad; }
        }

		/// <summary>
		/// Without a context only Open batches are included. With any context, all three batch
		/// states end up checked, whatever keys the context holds.
		/// </summary>
		public override void Clear()
		{
			// The base Clear runs first, so the checkbox values set below are the ones that
			// remain.
			base.Clear();

			this._chkIncludeClosedBatches.Checked = false;
            this._chkIncludeOpenBatches.Checked = true;

			if (_context != null)
			{
				if (_context.ContainsKey("ARBatchUid"))
				{
					// The cast requires the context value to be a Guid; any other type throws
					// InvalidCastException.
					this._findBatch.LoadData((Guid)_context["ARBatchUid"]);
					this.chkIncludeInsurance.Checked = true;
					this.chkIncludeResponsibleParty.Checked = true;
				}

                if (_context.ContainsKey("AR_PayerCreditList"))
                {
                    this._chkIncludeCompleteBatches.Checked = true;
                    this.chkIncludeVoidItems.Checked = true;
                    this.chkIncludeInsurance.Checked = true;
                    this.chkIncludeResponsibleParty.Checked = true;
                }

                this._chkIncludeClosedBatches.Checked = true;
                this._chkIncludeCompleteBatches.Checked = true;
                this._chkIncludeOpenBatches.Checked = true;
			}
		}

		/// <summary>
		/// The finder values come from the context. AccountUid is resolved to the account's
		/// responsible party, and both payer kinds are included so the prefilled payer is not
		/// filtered out.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			// The base load runs first. The checkboxes were already set by Clear when the context
			// constructor ran, and the finders are filled here.
			base.OnLoad(e);
			if (_context != null)
			{
				if (_context.ContainsKey("AccountUid"))
				{
					AccountFactory af = new AccountFactory(objectContext);
					Guid g = (Guid)_context["AccountUid"];
					BusinessObject.Account ac = af.FindObject(g);
					if (ac != null)
					{
						// An account that is not found leaves the payer finder empty, but the
						// checkboxes below are still set.
						findPayer.LoadData(ac.AccountResponsiblePartyUid);
					}
                    this._chkIncludeOpenBatches.Checked = true;
                    this._chkIncludeCompleteBatches.Checked = true;
                    this._chkIncludeClosedBatches.Checked = true;
                    this.chkIncludeResponsibleParty.Checked = true;
                    this.chkIncludeInsurance.Checked = true;
				}

				if (_context.ContainsKey("AccountResponsiblePartyUid"))
				{
					findPayer.LoadData((Guid)_context["AccountResponsiblePartyUid"]);
                    this.chkIncludeResponsibleParty.Checked = true;
                    this.chkIncludeInsurance.Checked = true;
				}

				if (_context.ContainsKey("InsurancePayerUid"))
				{
					findInsuranceCarrier.LoadData((Guid)_context["InsurancePayerUid"]);
                    this.chkIncludeResponsibleParty.Checked = true;
                    this.chkIncludeInsurance.Checked = true;
				}

				// Only the presence of the key matters; its value is never read.
				if (_context.ContainsKey("ShowOnlyUnappliedPayerCredits"))
				{
					this.chkShowOnlyUnappliedPayerCredits.Checked = true;
				}
			}
		}

		/// <summary>
		/// Only Reassign Batch returns its own row delegate. The other buttons do their work here
		/// and then fall through to the base handler.
		/// </summary>
		public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, System.Collections.IList selectedItems)
		{
			// The switch matches the visible button text, which comes from the buttonLabels
			// strings set in the constructor.
			switch (button.Text)
			{
                case "Reassign Batch":
                    if (selectedItems == null || selectedItems.Count == 0)
                    {
                        controlWarning.WarningList.AddWarning("ReassignBatch", "No items were selected to be reassigned");
                        return null;
                    }
                    ReassignBatch(selectedItems);
                    // ReassignBatch has already moved the credits before this returns. The
                    // returned delegate only marks each row for refresh.
                    return ProcessReassignBatch;
                case "Refund":
                    if (selectedItems == null || selectedItems.Count == 0)
                    {
                        this.controlWarning.WarningList.AddWarning("Refund", "No items were selected to be refunded.");
                        return null;
                    }
                    this.Refund(selectedItems);
                    // The result of Refund is ignored, and control falls through to the base
                    // handler.
                    break;

				case "Create Refund Approval Message":
					if (selectedItems == null || selectedItems.Count == 0)
					{
						this.controlWarning.WarningList.AddWarning("Create Refund Approval Message", "No items were selected to be refunded.");
						return null;
					}
					this.CreateRefundTaskMessage(selectedItems);
					break;
				case "Allocate":
					// Allocate does its own check for an empty selection, so this case has no
					// guard here.
					this.AllocateARPPayerCredits(selectedItems);
					break;
			}

			return base.HandleButtonClick_Begin(button, selectedItems);
		}

		/// <summary>
		/// Batch state maps to flags: Open means not locked and not closed, Complete means locked
		/// and not closed, Closed means IsClosed. The OR group is opened only when two or more
		/// states are checked. For example, Open plus Closed gives (not locked and not closed) OR
		/// IsClosed. With none checked, no batch condition is added.
		/// </summary>
		protected override void GenerateQualifier(DynamicQualifier qualifier)
		{
			if (_context != null && _context.ContainsKey("AR_PayerCreditList"))
			{
				// The cast requires a List<Guid>. The listed uids restrict the results to those
				// payer credits.
				var payerCreditList = (List<Guid>)_context["AR_PayerCreditList"];

				foreach (var item in payerCreditList)
					qualifier.AppendMultipleOrCondition(ViewPayerCredit.PropertyNames.PayerCreditUid, payerCreditList.ToArray());
			}

			int counter = 0;
			if (this._chkIncludeOpenBatches.Checked)
				counter++;
			if (this._chkIncludeCompleteBatches.Checked)
				counter++;
			if (this._chkIncludeClosedBatches.Checked)
				counter++;
			// With only Open checked, counter is 1, so "IsLocked false AND IsClosed false" is
			// appended as plain AND conditions with no outer OR group.
			if (counter > 1)
			{
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
			}
			if (this._chkIncludeOpenBatches.Checked)
			{
				qualifier.BeginGroupCondition();
				qualifier.AppendCondition("IsLocked", false);
				qualifier.AppendCondition("IsClosed", false);
				qualifier.EndGroupCondition();
			}
			if (this._chkIncludeCompleteBatches.Checked)
			{
				qualifier.BeginGroupCondition();
				qualifier.AppendCondition("IsLocked", true);
				qualifier.AppendCondition("IsClosed", false);
				qualifier.EndGroupCondition();
			}
			if (this._chkIncludeClosedBatches.Checked)
			{
				// Closed needs only IsClosed, whatever IsLocked holds.
				qualifier.AppendCondition("IsClosed", true);
			}
			if (counter > 1)
			{
				qualifier.EndGroupCondition();
			}

			if (chkShowOnlyUnappliedPayerCredits.Checked)
				qualifier.AppendCondition(ViewPayerCredit.PropertyNames.IsFullyAllocated, false);

			// Voided credits are excluded unless the box is checked.
			if (!this.chkIncludeVoidItems.Checked)
				qualifier.AppendCondition(ViewPayerCredit.PropertyNames.Void, false);

			if (this.chkShowOnlyWithInactiveSuperbills.Checked)
				qualifier.AppendCondition(ViewPayerCredit.PropertyNames.HasActiveSuperbills, false);

			// A selected type matches either the payment type or the default refund payment type.
			if (findPaymentType.SelectedItems.Count > 0)
			{
				qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
				qualifier.AppendMultipleOrCondition(ViewPayerCredit.PropertyNames.PaymentTypeUid, findPaymentType.SelectedGuids);
				// Both OR lists use the same selected uids, so a credit matches when either its
				// payment type or its default refund type is one of them.
				qualifier.AppendMultipleOrCondition(ViewPayerCredit.PropertyNames.DefaultRefundPaymentTypeUid, findPaymentType.SelectedGuids);
				qualifier.EndGroupCondition();
			}

			// An unchecked payer kind keeps only rows whose uid for that kind is empty. With both
			// unchecked, only rows where both uids are empty remain.
			if (!this.chkIncludeInsurance.Checked)
				qualifier.AppendCondition(ViewPayerCredit.PropertyNames.InsurancePayerUid, Guid.Empty);
			if (!this.chkIncludeResponsibleParty.Checked)
				qualifier.AppendCondition(ViewPayerCredit.PropertyNames.AccountResponsiblePartyUid, Guid.Empty);

            // The base filter adds its conditions after the custom ones above.
            base.GenerateQualifier(qualifier);
		}

		public override void HandleButtonClick(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, int column)
		{
			XElement xe = spread.GetColumnProperties(column);

			// Only columns whose XML properties have datatype "deletebutton" react; a click on any
			// other button column does nothing here.
			if (XUtil.GetAttributeValue(xe, "datatype") == "deletebutton")
			{
				DeleteDeposit(row);
			}
		}

		public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
		{
			// The action is chosen by the bound property of the clicked column. Other hyperlink
			// columns fall through the switch with no action.
			string propertyName = spread.GetColumnPropertyName(column);
			switch(propertyName)
			{
				case ViewPayerCredit.PropertyNames.ReferenceNumber:
					IEntityObject eo = spread.GetDataObjectForRow(row);
					// A deposit with a responsible party opens the responsible-party editor,
					// otherwise the insurance editor. The search runs again afterwards to show the
					// edits.
					object o = eo.GetProperty(ViewPayerCredit.PropertyNames.DepositUid);
					if (o != null && o is Guid)
					{
						// The editor choice depends on the deposit loaded by uid. A deposit with
						// no responsible party opens the insurance editor.
						Deposit dep = new DepositFactory(objectContext).FindObject((Guid)o);
						if (dep.ResponsibleParty != null)
						{
							ControlDepositARP.ModifyDeposit(this.ParentForm, (Guid)o, true);
						}
						else
						{
							ControlDepositIns.ModifyDeposit(this.ParentForm, (Guid)o, true);
						}
						this.MyControlFilter.PerformSearch();
					}
					break;
				case ViewPayerCredit.PropertyNames.ResponsiblePartyFullName:
					IEntityObject eo2 = spread.GetDataObjectForRow(row);
					// The cast requires the property to hold a Guid. Guid.Empty, meaning an
					// insurance credit, opens nothing.
					Guid arpGuid = (Guid)eo2.GetProperty(ViewPayerCredit.PropertyNames.AccountResponsiblePartyUid);
					if (arpGuid != Guid.Empty)
					{
						AccountResponsibleParty arp = new AccountResponsiblePartyFactory(eo2.Context).FindObject(arpGuid);
						if (arp != null)
						{
							ControlAccountResponsibleParty.ShowAccountResponsibleParty(arp);
						}
					}
					break;
				// The editor is chosen by the payer credit's deposit, just as for the reference
				// number column.
				case ViewPayerCredit.PropertyNames.Note:
					IEntityObject eo3 = spread.GetDataObjectForRow(row);
					// Reads the uid through a literal property name rather than the PropertyNames
					// constant used in the other cases.
					object o3 = eo3.GetProperty("PayerCreditUid");
					if (o3 != null && o3 is Guid)
					{
						AR_PayerCredit apc = new AR_PayerCreditFactory(objectContext).FindObject((Guid)o3);
						if (apc != null)
						{
							Deposit dep = apc.Deposit;
							if (dep.ResponsibleParty != null)
							{
								ControlPayerCreditARP.ModifyPayerCredit(this.ParentForm, (Guid)o3, true);
							}
							else
							{
								ControlPayerCreditIns.ModifyPayerCredit(this.ParentForm, (Guid)o3, true);
							}
							this.MyControlFilter.PerformSearch();
						}
					}
					break;
			}
		}

		/// <summary>
		/// Shown only to users who cannot view all financial centers, because their results are
		/// limited.
		/// </summary>
		public override string[] FilterNotesToShowAlways
		{
			get
			{
				if (!ControlFindFinancialCenterFindDBAccess.CanViewAllFinancialCenters())
				{
					return new string[] {"Only payer credits associated with financial centers to which you have security access are displayed."};
				}
				return new string[0];
			}
		}

		#endregion
		#region Private Methods
        /// <summary>
        /// Shows the batch picker seeded with the first selected item, then moves every selected
        /// credit to the chosen batch.
        /// </summary>
        protected bool ReassignBatch(System.Collections.IList selectedItems)
        {
            if (selectedItems.Count == 0)
            {
                this.controlWarning.WarningList.AddWarning("ReassignBatch", "You must select a Deposit to be reassigned to a new batch");
                return false;
            }
            else
            {
				Guid bUid = Guid.Empty;
                PrmDataObject po = new PrmDataObject((IEntityObject)selectedItems[0]);

				using (FormEdit fe = new FormEdit("Reassign Batch", po, new ControlARBatchDefault(true), false, true))
				{
					DialogResult result = fe.ShowDialog();
					// Cancel stops before anything changes. Any other dialog result goes ahead
					// with the batch uid read from the picker.
					if (result == DialogResult.Cancel)
						return false;

					bUid = ((ControlARBatchDefault)fe.PrmDOUserControl).SelectBatchUid;
				}

                List<Guid> puids = new List<Guid>();
                foreach (ViewPayerCredit pc in selectedItems)
                {
                    // Each item is cast to ViewPayerCredit, so the selection must hold only that
                    // type.
                    puids.Add((Guid)pc.PayerCreditUid);
                }
                PerformReassignBatch(puids, bUid);                    
            }

            // Returns false on every path. HandleButtonClick_Begin does not read this value.
            return false;
        }

        protected bool Refund(System.Collections.IList selectedItems)
        {
            // A user without RefundWithoutApproval must have RefundWithApproval, and every
            // selected credit must be Approved. A single already refunded (Closed) credit cancels
            // the whole refund.
            bool isSecuredRefund = !PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "RefundWithoutApproval", true);
			// The first check passes true as a third argument to ValidateAllowAccess, and this one
			// passes none.
			if (isSecuredRefund && !PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "RefundWithApproval"))
			{
				return false;
			}

			foreach (ViewPayerCredit pc in selectedItems)
			{
				if (pc.PayerCreditRefundStatusUid == SystemGuid.ListPayerCreditRefundStatus_Closed)
				{
					MessageBox.Show("A payer credit has been selected that has already been refunded.", "Refund Security", MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return false;
				}
				if (isSecuredRefund && pc.PayerCreditRefundStatusUid != SystemGuid.ListPayerCreditRefundStatus_Approved)
				{
					MessageBox.Show("Unapproved payer credit has been selected.  You do not have security to refund unapproved payer credits.", "Refund Security", MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
					return false;
				}
			}

			List<Guid> apcUidList = new List<Guid>();
			foreach (ViewPayerCredit pc in selectedItems)
			{
				apcUidList.Add(pc.PayerCreditUid);
			}

			// The first selected item is the form's data object. The full selection reaches
			// ControlRefund through InitParams.
			PrmDataObject po = new PrmDataObject(selectedItems[0] as ViewPayerCredit);
            ControlRefund cr = new ControlRefund();
			using (FormEdit fe = new FormEdit("Refund", po, cr, "Refund"))
			{
                fe.IsResizable = true;
                // InitParams runs after FormEdit is built and before ShowDialog, so the control
                // already has the full uid list when the dialog opens.
                cr.InitParams(apcUidList);
				// Any result other than OK returns false without refreshing the search.
				if (fe.ShowDialog(this) != DialogResult.OK)
					return false;
			}

			this.MyControlFilter.PerformSearch();

			return true;
        }

	    /// <summary>
	    /// Creates a refund approval message that lists the selected credit uids, comma separated.
	    /// It is saved only if the message form returns OK; then every row's Selected cell is
	    /// cleared and the search runs again.
	    /// </summary>
	    protected bool CreateRefundTaskMessage(System.Collections.IList selectedItems)
	    {
		    using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
		    {
			    // The message is created in this context and is saved only when the user confirms;
			    // otherwise it is dropped when the context is disposed.
			    Message_Refund_Approval msg_rp = oc.CreateObject<Message_Refund_Approval>();
			    msg_rp.ParentMessageUid = Guid.Empty;
			    msg_rp.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
			    msg_rp.PersonUid = Guid.Empty;
			    msg_rp.MessageSubTypeUid = Guid.Empty;
			    msg_rp.Header = "Refund";
			    msg_rp.MessageUrgencyUid = SystemGuid.RoutineMessageUrgency;
			    msg_rp.CreatedDateTime = DateTime.UtcNow;
			    List<string> l = new List<string>();
			    foreach (ViewPayerCredit vm in selectedItems)
			    {
				    l.Add(vm.PayerCreditUid.ToString());
			    }
			    // For example, two selected credits give their two uid strings joined by one
			    // comma, with no spaces.
			    msg_rp.MessageDataXML.PayerCreditUidList = string.Join(",", l.ToArray());

				using (FormMessage fm = new FormMessage(new PrmDataObject(msg_rp)))
				{
					fm.IsNew = true;
					if (fm.ShowDialog(this.ParentForm) == DialogResult.OK)
					{
						oc.SaveChanges(true);

						// The check column is found by the name "Selected". Every row is cleared,
						// not only the rows that were checked.
						int checkColumn = spread.GetColumnIndexByName("Selected");
						for (int i = 0; i < spread.RowCount; i++)
						{
							spread.Cells[i, checkColumn].Value = false;
						}

						this.MyControlFilter.PerformSearch();
					}
				}
			}

			return true;
	    }

        /// <summary>
        /// Reassigns an AR batch for the specified payer credits.
        /// </summary>
        /// <param name="payerCreditUids">Payer Credits to move.</param>
        /// <param name="targetBatchUid">Target AR Batch to move to.</param>
        private void PerformReassignBatch(List<Guid> payerCreditUids, Guid targetBatchUid)
        {
            // result is overwritten for each credit, so after the loop it holds only the last
            // credit's outcome. The per-credit messages carry the rest.
            bool result = true;
            string msgStatus = null;
            string msgResultLine = null;
            string msgAll = null;

            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                try
                {
                    ARBatchFactory arbf = new ARBatchFactory(oc);
                    ARBatch targetBatch = arbf.FindObject(targetBatchUid);

                    foreach (Guid payerCreditUid in payerCreditUids)
                    {
                        // Each credit is loaded by uid into this one context, so all moves are
                        // saved together in the finally block.
                        AR_PayerCredit payerCredit = oc.GetObjectFromTable<AR_PayerCredit>(payerCreditUid, ObjectContext.LoadRules.Preferred);
                        // A non-empty msgStatus is shown in place of the success text, even when
                        // result is true.
                        result = payerCredit.ChangeARBatch(targetBatchUid, out msgStatus);
                        // For example, a successful move adds "Payer Credit: <reference> Date:
                        // <short date> moved successfully to <batch name>".
                        msgResultLine += "Payer Credit: " + payerCredit.Deposit.ReferenceNumber + " Date: " + payerCredit.Deposit.DepositDate.ToShortDateString();
                        if (!string.IsNullOrEmpty(msgStatus))
                            msgResultLine += " " + msgStatus;
                        else if (result == true)
                            msgResultLine += " moved successfully to " + targetBatch.Name;
                        if (!string.IsNullOrEmpty(msgResultLine))
                            msgAll += msgResultLine + "\n";
                        msgResultLine = null;
                    }
                }
                finally
                {
                    // The finally block saves whatever changed, even if a later credit threw, and
                    // then shows the lines collected so far. An exception still propagates after
                    // the message.
                    if (oc.HasChanges)
                        oc.SaveChanges(true);
                    if (!string.IsNullOrEmpty(msgAll))
                        MessageBox.Show(msgAll, "Reassign Batch Results", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The reassignment already happened in HandleButtonClick_Begin, so each row is only marked
        /// as processed.
        /// </summary>
        private FormSearch.ProcessButtonActions ProcessReassignBatch(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            statusText = string.Empty;
            return FormSearch.ProcessButtonActions.Refresh;
        }

		/// <summary>
		/// The context is passed to the FormSearch constructor. Only a Hashtable context switches
		/// on context filtering and auto search.
		/// </summary>
		public static void TrackPayerCredit(PrmForm owner, object context)
		{
			PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[] { typeof(ControlPayerCreditFilter).FullName, "Payer Credits", context });
		}

		public static void TrackPayerCredit(PrmForm owner)
		{
			// Starts the same form with the same title as the overload above, but the argument
			// array carries no context element.
			PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[] { typeof(ControlPayerCreditFilter).FullName, "Payer Credits" });
		}
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.prmLabelNote = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._note = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
			this.prmLabelFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabelDeposit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findDeposit = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findBillingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.findServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.lblARP = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findPayer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.lblInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findInsuranceCarrier = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.lblPayer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._chkIncludeCompleteBatches = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkIncludeVoidItems = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkShowOnlyUnappliedPayerCredits = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._chkIncludeOpenBatches = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._chkIncludeClosedBatches = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this._findBatch = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this._labelBatch = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.chkShowOnlyWithInactiveSuperbills = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.findRefundStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.lblRefundStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.findPaymentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
			this.lblPaymentRefundType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.grpIncludePayers = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.chkIncludeResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.chkIncludeInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
			this.lblApprovalDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.tsApprovalDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
			((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._note)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findDeposit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findFinancialCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findBillingProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findServiceSite)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findPayer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findInsuranceCarrier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findBatch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findRefundStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.findPaymentType)).BeginInit();
			this.grpIncludePayers.SuspendLayout();
			this.SuspendLayout();
			// 
			// textMaxRows
			// 
			this.textMaxRows.Location = new System.Drawing.Point(700, 278);
			this.textMaxRows.TabIndex = 26;
			// 
			// labelMaxRows
			// 
			this.labelMaxRows.Location = new System.Drawing.Point(434, 280);
			this.labelMaxRows.TabIndex = 25;
			// 
			// prmLabelNote
			// 
			this.prmLabelNote.AutoSize = true;
			this.prmLabelNote.Location = new System.Drawing.Point(445, 13);
			this.prmLabelNote.Name = "prmLabelNote";
			this.prmLabelNote.Size = new System.Drawing.Size(38, 17);
			this.prmLabelNote.TabIndex = 620;
			this.prmLabelNote.Text = "Note";
			this.prmLabelNote.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _note
			// 
			this._note.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._note.ColumnName = "Note";
			this._note.ControlContextKey = "Note";
			this._note.Location = new System.Drawing.Point(448, 31);
			this._note.Name = "_note";
			this._note.Size = new System.Drawing.Size(303, 26);
			this._note.TabIndex = 619;
			// 
			// prmLabelFinancialCenter
			// 
			this.prmLabelFinancialCenter.AutoSize = true;
			this.prmLabelFinancialCenter.Location = new System.Drawing.Point(5, 100);
			this.prmLabelFinancialCenter.Name = "prmLabelFinancialCenter";
			this.prmLabelFinancialCenter.Size = new System.Drawing.Size(110, 17);
			this.prmLabelFinancialCenter.TabIndex = 618;
			this.prmLabelFinancialCenter.Text = "Financial Center";
			this.prmLabelFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabelServiceSite
			// 
			this.prmLabelServiceSite.AutoSize = true;
			this.prmLabelServiceSite.Location = new System.Drawing.Point(5, 70);
			this.prmLabelServiceSite.Name = "prmLabelServiceSite";
			this.prmLabelServiceSite.Size = new System.Drawing.Size(83, 17);
			this.prmLabelServiceSite.TabIndex = 617;
			this.prmLabelServiceSite.Text = "Service Site";
			this.prmLabelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabelProvider
			// 
			this.prmLabelProvider.AutoSize = true;
			this.prmLabelProvider.Location = new System.Drawing.Point(5, 40);
			this.prmLabelProvider.Name = "prmLabelProvider";
			this.prmLabelProvider.Size = new System.Drawing.Size(61, 17);
			this.prmLabelProvider.TabIndex = 616;
			this.prmLabelProvider.Text = "Provider";
			this.prmLabelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabelDeposit
			// 
			this.prmLabelDeposit.AutoSize = true;
			this.prmLabelDeposit.Location = new System.Drawing.Point(5, 10);
			this.prmLabelDeposit.Name = "prmLabelDeposit";
			this.prmLabelDeposit.Size = new System.Drawing.Size(56, 17);
			this.prmLabelDeposit.TabIndex = 615;
			this.prmLabelDeposit.Text = "Deposit";
			this.prmLabelDeposit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findDeposit
			// 
			this.findDeposit.BackColor = System.Drawing.SystemColors.Control;
			this.findDeposit.ColumnName = "DepositUid";
			this.findDeposit.ControlContextKey = "DepositUid";
			this.findDeposit.DisplayOrderColumn = null;
			this.findDeposit.FindTableName = "ViewDeposit";
			this.findDeposit.LabelText = "Deposit";
			this.findDeposit.Location = new System.Drawing.Point(163, 10);
			this.findDeposit.Margin = new System.Windows.Forms.Padding(4);
			this.findDeposit.MultiSelect = true;
			this.findDeposit.Name = "findDeposit";
			this.findDeposit.Size = new System.Drawing.Size(250, 25);
			this.findDeposit.TabIndex = 614;
			this.findDeposit.ToolTipText = "";
			// 
			// findFinancialCenter
			// 
			this.findFinancialCenter.BackColor = System.Drawing.SystemColors.Control;
			this.findFinancialCenter.ColumnName = "FinancialCenterUid";
			this.findFinancialCenter.ControlContextKey = "FinancialCenterUid";
			this.findFinancialCenter.FindTableName = "FinancialCenter";
			this.findFinancialCenter.LabelText = "Financial Center";
			this.findFinancialCenter.Location = new System.Drawing.Point(163, 100);
			this.findFinancialCenter.MultiSelect = true;
			this.findFinancialCenter.Name = "findFinancialCenter";
			this.findFinancialCenter.Size = new System.Drawing.Size(250, 25);
			this.findFinancialCenter.TabIndex = 612;
			this.findFinancialCenter.ToolTipText = "";
			// 
			// findBillingProvider
			// 
			this.findBillingProvider.BackColor = System.Drawing.SystemColors.Control;
			this.findBillingProvider.ColumnName = "RenderingProviderUid";
			this.findBillingProvider.ControlContextKey = "ProviderUid";
			this.findBillingProvider.FindTableName = "ViewProvider";
			this.findBillingProvider.LabelText = "Provider";
			this.findBillingProvider.Location = new System.Drawing.Point(163, 40);
			this.findBillingProvider.MultiSelect = true;
			this.findBillingProvider.Name = "findBillingProvider";
			this.findBillingProvider.Size = new System.Drawing.Size(250, 25);
			this.findBillingProvider.TabIndex = 613;
			this.findBillingProvider.ToolTipText = "";
			// 
			// findServiceSite
			// 
			this.findServiceSite.BackColor = System.Drawing.SystemColors.Control;
			this.findServiceSite.ColumnName = "ServiceSiteUid";
			this.findServiceSite.ControlContextKey = "ServiceSiteUid";
			this.findServiceSite.FindTableName = "ListServiceSite";
			this.findServiceSite.LabelText = "Service Site";
			this.findServiceSite.Location = new System.Drawing.Point(163, 70);
			this.findServiceSite.MultiSelect = true;
			this.findServiceSite.Name = "findServiceSite";
			this.findServiceSite.Size = new System.Drawing.Size(250, 25);
			this.findServiceSite.TabIndex = 611;
			this.findServiceSite.ToolTipText = "";
			// 
			// lblARP
			// 
			this.lblARP.AutoSize = true;
			this.lblARP.Location = new System.Drawing.Point(5, 130);
			this.lblARP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblARP.Name = "lblARP";
			this.lblARP.Size = new System.Drawing.Size(123, 17);
			this.lblARP.TabIndex = 622;
			this.lblARP.Text = "Responsible Party";
			this.lblARP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findPayer
			// 
			this.findPayer.BackColor = System.Drawing.SystemColors.Control;
			this.findPayer.ColumnName = "AccountResponsiblePartyUid";
            this.findPayer.ControlContextKey = "AccountResponsiblePartyUid";
            this.findPayer.DisplayOrderColumn = null;
            this.findPayer.FindTableName = "ViewResponsibleParty";
			this.findPayer.Location = new System.Drawing.Point(163, 130);
			this.findPayer.Margin = new System.Windows.Forms.Padding(4);
			this.findPayer.Name = "findPayer";
			this.findPayer.NameColumnName = "ResponsibleParty.Name";
			this.findPayer.Size = new System.Drawing.Size(250, 25);
			this.findPayer.TabIndex = 621;
			this.findPayer.ToolTipText = "";
			// 
			// lblInsurance
			// 
			this.lblInsurance.AutoSize = true;
			this.lblInsurance.Location = new System.Drawing.Point(5, 160);
			this.lblInsurance.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblInsurance.Name = "lblInsurance";
			this.lblInsurance.Size = new System.Drawing.Size(70, 17);
			this.lblInsurance.TabIndex = 624;
			this.lblInsurance.Text = "Insurance";
			this.lblInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findInsuranceCarrier
			// 
			this.findInsuranceCarrier.BackColor = System.Drawing.SystemColors.Control;
			this.findInsuranceCarrier.ColumnName = "InsurancePayerUid";
            this.findInsuranceCarrier.ControlContextKey = "InsurancePayerUid";
            this.findInsuranceCarrier.DisplayOrderColumn = null;
            this.findInsuranceCarrier.FindTableName = "ViewInsuranceCarrier";
			this.findInsuranceCarrier.Location = new System.Drawing.Point(163, 160);
			this.findInsuranceCarrier.Margin = new System.Windows.Forms.Padding(4);
			this.findInsuranceCarrier.Name = "findInsuranceCarrier";
			this.findInsuranceCarrier.NameColumnName = "WhoPaidInsuranceCarrier.Corporation.Name";
			this.findInsuranceCarrier.Size = new System.Drawing.Size(250, 25);
			this.findInsuranceCarrier.TabIndex = 623;
			this.findInsuranceCarrier.ToolTipText = "";
			// 
			// lblPayer
			// 
			this.lblPayer.AutoSize = true;
			this.lblPayer.Location = new System.Drawing.Point(5, 132);
			this.lblPayer.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblPayer.Name = "lblPayer";
			this.lblPayer.Size = new System.Drawing.Size(92, 13);
			this.lblPayer.TabIndex = 622;
			this.lblPayer.Text = "Responsible Party";
			this.lblPayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _chkIncludeCompleteBatches
			// 
			this._chkIncludeCompleteBatches.AutoSize = true;
			this._chkIncludeCompleteBatches.ColumnName = null;
			this._chkIncludeCompleteBatches.ControlContextKey = null;
			this._chkIncludeCompleteBatches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._chkIncludeCompleteBatches.Location = new System.Drawing.Point(448, 90);
			this._chkIncludeCompleteBatches.Name = "_chkIncludeCompleteBatches";
			this._chkIncludeCompleteBatches.Size = new System.Drawing.Size(248, 21);
			this._chkIncludeCompleteBatches.TabIndex = 626;
			this._chkIncludeCompleteBatches.Text = "Include items in Complete batches.";
			this._chkIncludeCompleteBatches.UseVisualStyleBackColor = true;
			// 
			// chkIncludeVoidItems
			// 
			this.chkIncludeVoidItems.AutoSize = true;
			this.chkIncludeVoidItems.ColumnName = null;
			this.chkIncludeVoidItems.ControlContextKey = null;
			this.chkIncludeVoidItems.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.chkIncludeVoidItems.Location = new System.Drawing.Point(448, 153);
			this.chkIncludeVoidItems.Name = "chkIncludeVoidItems";
			this.chkIncludeVoidItems.Size = new System.Drawing.Size(142, 21);
			this.chkIncludeVoidItems.TabIndex = 629;
			this.chkIncludeVoidItems.Text = "Include void items";
			this.chkIncludeVoidItems.UseVisualStyleBackColor = true;
			// 
			// chkShowOnlyUnappliedPayerCredits
			// 
			this.chkShowOnlyUnappliedPayerCredits.AutoSize = true;
			this.chkShowOnlyUnappliedPayerCredits.ColumnName = null;
			this.chkShowOnlyUnappliedPayerCredits.ControlContextKey = null;
			this.chkShowOnlyUnappliedPayerCredits.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.chkShowOnlyUnappliedPayerCredits.Location = new System.Drawing.Point(448, 132);
			this.chkShowOnlyUnappliedPayerCredits.Name = "chkShowOnlyUnappliedPayerCredits";
			this.chkShowOnlyUnappliedPayerCredits.Size = new System.Drawing.Size(246, 21);
			this.chkShowOnlyUnappliedPayerCredits.TabIndex = 628;
			this.chkShowOnlyUnappliedPayerCredits.Text = "Show only unapplied payer credits";
			this.chkShowOnlyUnappliedPayerCredits.UseVisualStyleBackColor = true;
			// 
			// _chkIncludeOpenBatches
			// 
			this._chkIncludeOpenBatches.AutoSize = true;
			this._chkIncludeOpenBatches.Checked = true;
			this._chkIncludeOpenBatches.CheckState = System.Windows.Forms.CheckState.Checked;
			this._chkIncludeOpenBatches.ColumnName = null;
			this._chkIncludeOpenBatches.ControlContextKey = null;
			this._chkIncludeOpenBatches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._chkIncludeOpenBatches.Location = new System.Drawing.Point(448, 69);
			this._chkIncludeOpenBatches.Name = "_chkIncludeOpenBatches";
			this._chkIncludeOpenBatches.Size = new System.Drawing.Size(224, 21);
			this._chkIncludeOpenBatches.TabIndex = 625;
			this._chkIncludeOpenBatches.Text = "Include items in Open batches.";
			this._chkIncludeOpenBatches.UseVisualStyleBackColor = true;
			// 
			// _chkIncludeClosedBatches
			// 
			this._chkIncludeClosedBatches.AutoSize = true;
			this._chkIncludeClosedBatches.ColumnName = null;
			this._chkIncludeClosedBatches.ControlContextKey = null;
			this._chkIncludeClosedBatches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._chkIncludeClosedBatches.Location = new System.Drawing.Point(448, 111);
			this._chkIncludeClosedBatches.Name = "_chkIncludeClosedBatches";
			this._chkIncludeClosedBatches.Size = new System.Drawing.Size(232, 21);
			this._chkIncludeClosedBatches.TabIndex = 627;
			this._chkIncludeClosedBatches.Text = "Include items in Closed batches.";
			this._chkIncludeClosedBatches.UseVisualStyleBackColor = true;
			// 
			// _findBatch
			// 
			this._findBatch.BackColor = System.Drawing.SystemColors.Control;
			this._findBatch.ColumnName = "ARBatchUid";
			this._findBatch.ControlContextKey = "ARBatchUid";
			this._findBatch.DisplayOrderColumn = null;
			this._findBatch.FindTableName = "ViewARBatch";
			this._findBatch.Label = this._labelBatch;
			this._findBatch.Location = new System.Drawing.Point(163, 190);
			this._findBatch.MultiSelect = true;
			this._findBatch.Name = "_findBatch";
			this._findBatch.Size = new System.Drawing.Size(250, 25);
			this._findBatch.TabIndex = 631;
			this._findBatch.ToolTipText = "";
			// 
			// _labelBatch
			// 
			this._labelBatch.Location = new System.Drawing.Point(5, 190);
			this._labelBatch.Name = "_labelBatch";
			this._labelBatch.Size = new System.Drawing.Size(70, 20);
			this._labelBatch.TabIndex = 630;
			this._labelBatch.Text = "Batch";
			this._labelBatch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkShowOnlyWithInactiveSuperbills
			// 
			this.chkShowOnlyWithInactiveSuperbills.AutoSize = true;
			this.chkShowOnlyWithInactiveSuperbills.ColumnName = null;
			this.chkShowOnlyWithInactiveSuperbills.ControlContextKey = null;
			this.chkShowOnlyWithInactiveSuperbills.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.chkShowOnlyWithInactiveSuperbills.Location = new System.Drawing.Point(448, 174);
			this.chkShowOnlyWithInactiveSuperbills.Name = "chkShowOnlyWithInactiveSuperbills";
			this.chkShowOnlyWithInactiveSuperbills.Size = new System.Drawing.Size(238, 21);
			this.chkShowOnlyWithInactiveSuperbills.TabIndex = 632;
			this.chkShowOnlyWithInactiveSuperbills.Text = "Show only with inactive superbills";
			this.chkShowOnlyWithInactiveSuperbills.UseVisualStyleBackColor = true;
			// 
			// findRefundStatus
			// 
			this.findRefundStatus.BackColor = System.Drawing.SystemColors.Control;
			this.findRefundStatus.ColumnName = "PayerCreditRefundStatusUid";
			this.findRefundStatus.ControlContextKey = "PayerCreditRefundStatusUid";
			this.findRefundStatus.DisplayOrderColumn = null;
			this.findRefundStatus.FindTableName = "ListPayerCreditRefundStatus";
			this.findRefundStatus.Label = this.lblRefundStatus;
			this.findRefundStatus.Location = new System.Drawing.Point(163, 220);
			this.findRefundStatus.MultiSelect = true;
			this.findRefundStatus.Name = "findRefundStatus";
			this.findRefundStatus.Size = new System.Drawing.Size(250, 25);
			this.findRefundStatus.TabIndex = 634;
			this.findRefundStatus.ToolTipText = "";
			// 
			// lblRefundStatus
			// 
			this.lblRefundStatus.Location = new System.Drawing.Point(5, 220);
			this.lblRefundStatus.Name = "lblRefundStatus";
			this.lblRefundStatus.Size = new System.Drawing.Size(90, 20);
			this.lblRefundStatus.TabIndex = 633;
			this.lblRefundStatus.Text = "Refund Status";
			this.lblRefundStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// findPaymentType
			// 
			this.findPaymentType.BackColor = System.Drawing.SystemColors.Control;
			this.findPaymentType.ColumnName = "";
			this.findPaymentType.ControlContextKey = "";
			this.findPaymentType.DisplayOrderColumn = null;
			this.findPaymentType.FindTableName = "ListPaymentType";
			this.findPaymentType.Label = this.lblPaymentRefundType;
			this.findPaymentType.Location = new System.Drawing.Point(163, 250);
			this.findPaymentType.MultiSelect = true;
			this.findPaymentType.Name = "findPaymentType";
			this.findPaymentType.Size = new System.Drawing.Size(250, 25);
			this.findPaymentType.TabIndex = 636;
			this.findPaymentType.ToolTipText = "";
			// 
			// lblPaymentRefundType
			// 
			this.lblPaymentRefundType.AutoSize = true;
			this.lblPaymentRefundType.Location = new System.Drawing.Point(5, 253);
			this.lblPaymentRefundType.Name = "lblPaymentRefundType";
			this.lblPaymentRefundType.Size = new System.Drawing.Size(149, 17);
			this.lblPaymentRefundType.TabIndex = 635;
			this.lblPaymentRefundType.Text = "Payment/Refund Type";
			this.lblPaymentRefundType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpIncludePayers
			// 
			this.grpIncludePayers.Controls.Add(this.chkIncludeResponsibleParty);
			this.grpIncludePayers.Controls.Add(this.chkIncludeInsurance);
			this.grpIncludePayers.Location = new System.Drawing.Point(448, 199);
			this.grpIncludePayers.Name = "grpIncludePayers";
			this.grpIncludePayers.Size = new System.Drawing.Size(200, 68);
			this.grpIncludePayers.TabIndex = 637;
			this.grpIncludePayers.TabStop = false;
			this.grpIncludePayers.Text = "Include Payers";
			// 
			// chkIncludeResponsibleParty
			// 
			this.chkIncludeResponsibleParty.AutoSize = true;
			this.chkIncludeResponsibleParty.Checked = true;
			this.chkIncludeResponsibleParty.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeResponsibleParty.ColumnName = null;
			this.chkIncludeResponsibleParty.ControlContextKey = null;
			this.chkIncludeResponsibleParty.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.chkIncludeResponsibleParty.Location = new System.Drawing.Point(24, 42);
			this.chkIncludeResponsibleParty.Name = "chkIncludeResponsibleParty";
			this.chkIncludeResponsibleParty.Size = new System.Drawing.Size(145, 21);
			this.chkIncludeResponsibleParty.TabIndex = 631;
			this.chkIncludeResponsibleParty.Text = "Responsible Party";
			this.chkIncludeResponsibleParty.UseVisualStyleBackColor = true;
			// 
			// chkIncludeInsurance
			// 
			this.chkIncludeInsurance.AutoSize = true;
			this.chkIncludeInsurance.Checked = true;
			this.chkIncludeInsurance.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkIncludeInsurance.ColumnName = null;
			this.chkIncludeInsurance.ControlContextKey = null;
			this.chkIncludeInsurance.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.chkIncludeInsurance.Location = new System.Drawing.Point(24, 19);
			this.chkIncludeInsurance.Name = "chkIncludeInsurance";
			this.chkIncludeInsurance.Size = new System.Drawing.Size(92, 21);
			this.chkIncludeInsurance.TabIndex = 630;
			this.chkIncludeInsurance.Text = "Insurance";
			this.chkIncludeInsurance.UseVisualStyleBackColor = true;
			// 
			// lblApprovalDate
			// 
			this.lblApprovalDate.AutoSize = true;
			this.lblApprovalDate.Location = new System.Drawing.Point(5, 280);
			this.lblApprovalDate.Name = "lblApprovalDate";
			this.lblApprovalDate.Size = new System.Drawing.Size(103, 17);
			this.lblApprovalDate.TabIndex = 638;
			this.lblApprovalDate.Text = "Approved Date";
			this.lblApprovalDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tsApprovalDate
			// 
			this.tsApprovalDate.DateColumnName = "RefundApprovedDate";
			this.tsApprovalDate.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
			this.tsApprovalDate.LabelText = null;
			this.tsApprovalDate.Location = new System.Drawing.Point(163, 278);
			this.tsApprovalDate.Margin = new System.Windows.Forms.Padding(4);
			this.tsApprovalDate.Name = "tsApprovalDate";
			this.tsApprovalDate.Required = false;
			this.tsApprovalDate.ShowDates = false;
			this.tsApprovalDate.Size = new System.Drawing.Size(250, 25);
			this.tsApprovalDate.TabIndex = 640;
			// 
			// ControlPayerCreditFilter
			// 
			this.Controls.Add(this.lblApprovalDate);
			this.Controls.Add(this.grpIncludePayers);
			this.Controls.Add(this.findPaymentType);
			this.Controls.Add(this.lblPaymentRefundType);
			this.Controls.Add(this.findRefundStatus);
			this.Controls.Add(this.lblRefundStatus);
			this.Controls.Add(this.chkShowOnlyWithInactiveSuperbills);
			this.Controls.Add(this._findBatch);
			this.Controls.Add(this._labelBatch);
			this.Controls.Add(this._chkIncludeCompleteBatches);
			this.Controls.Add(this.chkIncludeVoidItems);
			this.Controls.Add(this.chkShowOnlyUnappliedPayerCredits);
			this.Controls.Add(this._chkIncludeOpenBatches);
			this.Controls.Add(this._chkIncludeClosedBatches);
			this.Controls.Add(this.lblInsurance);
			this.Controls.Add(this.findInsuranceCarrier);
			this.Controls.Add(this.lblARP);
			this.Controls.Add(this.findPayer);
			this.Controls.Add(this.prmLabelNote);
			this.Controls.Add(this._note);
			this.Controls.Add(this.prmLabelFinancialCenter);
			this.Controls.Add(this.prmLabelServiceSite);
			this.Controls.Add(this.prmLabelProvider);
			this.Controls.Add(this.prmLabelDeposit);
			this.Controls.Add(this.findDeposit);
			this.Controls.Add(this.findFinancialCenter);
			this.Controls.Add(this.findBillingProvider);
			this.Controls.Add(this.findServiceSite);
			this.Controls.Add(this.tsApprovalDate);
			this.Name = "ControlPayerCreditFilter";
			this.Size = new System.Drawing.Size(762, 310);
			this.Controls.SetChildIndex(this.tsApprovalDate, 0);
			this.Controls.SetChildIndex(this.labelMaxRows, 0);
			this.Controls.SetChildIndex(this.textMaxRows, 0);
			this.Controls.SetChildIndex(this.findServiceSite, 0);
			this.Controls.SetChildIndex(this.findBillingProvider, 0);
			this.Controls.SetChildIndex(this.findFinancialCenter, 0);
			this.Controls.SetChildIndex(this.findDeposit, 0);
			this.Controls.SetChildIndex(this.prmLabelDeposit, 0);
			this.Controls.SetChildIndex(this.prmLabelProvider, 0);
			this.Controls.SetChildIndex(this.prmLabelServiceSite, 0);
			this.Controls.SetChildIndex(this.prmLabelFinancialCenter, 0);
			this.Controls.SetChildIndex(this._note, 0);
			this.Controls.SetChildIndex(this.prmLabelNote, 0);
			this.Controls.SetChildIndex(this.findPayer, 0);
			this.Controls.SetChildIndex(this.lblARP, 0);
			this.Controls.SetChildIndex(this.findInsuranceCarrier, 0);
			this.Controls.SetChildIndex(this.lblInsurance, 0);
			this.Controls.SetChildIndex(this._chkIncludeClosedBatches, 0);
			this.Controls.SetChildIndex(this._chkIncludeOpenBatches, 0);
			this.Controls.SetChildIndex(this.chkShowOnlyUnappliedPayerCredits, 0);
			this.Controls.SetChildIndex(this.chkIncludeVoidItems, 0);
			this.Controls.SetChildIndex(this._chkIncludeCompleteBatches, 0);
			this.Controls.SetChildIndex(this._labelBatch, 0);
			this.Controls.SetChildIndex(this._findBatch, 0);
			this.Controls.SetChildIndex(this.chkShowOnlyWithInactiveSuperbills, 0);
			this.Controls.SetChildIndex(this.lblRefundStatus, 0);
			this.Controls.SetChildIndex(this.findRefundStatus, 0);
			this.Controls.SetChildIndex(this.lblPaymentRefundType, 0);
			this.Controls.SetChildIndex(this.findPaymentType, 0);
			this.Controls.SetChildIndex(this.grpIncludePayers, 0);
			this.Controls.SetChildIndex(this.lblApprovalDate, 0);
			((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._note)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findDeposit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findFinancialCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findBillingProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findServiceSite)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findPayer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findInsuranceCarrier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findBatch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findRefundStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.findPaymentType)).EndInit();
			this.grpIncludePayers.ResumeLayout(false);
			this.grpIncludePayers.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        #endregion
        #region ControlPayerCreditFilterParameter Class

        /// <summary>
        /// Holds a Hashtable that starts empty, the same type the context constructor accepts.
        /// </summary>
        public class ControlPayerCreditFilterParameter
        {
            #region Data Members
            public Hashtable context = new Hashtable();
            #endregion
        }
        #endregion
    }
}
