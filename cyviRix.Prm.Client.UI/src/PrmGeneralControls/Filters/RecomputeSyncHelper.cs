/*
 * Adapts the ledger sync helper for financial recomputation. Insurance changes are not synced and
 * reversals are always allowed. Payment reassignment depends on a security permission, and each
 * refused superbill is recorded for the caller. The reversal batch comes from the constructor's
 * uid, or else from the user's default batch if it is still open, or else from a selection dialog.
 * Cancelling that dialog stops any further prompts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
	public class RecomputeSyncHelper : LedgerSyncHelper
	{
		readonly IWin32Window _owner;
		bool _askForBatch;
		readonly string _selectBatchForWhat;
		readonly bool _askAboutAutoUncomplete = true;

		/// <summary>
		/// Holds each superbill uid that was refused payment reassignment, with no duplicates. The
		/// caller reads it through PaymentReassignmentSuperbillsRejected after the sync.
		/// </summary>
		List<Guid> _paymentReassignmentSuperbillsRejected = new List<Guid>();

		/// <summary>
		/// Guid.Empty means no batch has been chosen yet. A batch picked in the dialog is cached
		/// here, so later calls return it without asking again.
		/// </summary>
		Guid _openArBatchUid = Guid.Empty;

		internal RecomputeSyncHelper(IWin32Window owner, Guid openArBatchUid, bool askForBatch, string selectBatchForWhat, bool verifyBatchAutoUncompleteQueryEachTime = false, bool askAboutAutoUncomplete = true)
			: base(verifyBatchAutoUncompleteQueryEachTime)
		{
			this._owner = owner;
			this._askForBatch = askForBatch;
			this._selectBatchForWhat = selectBatchForWhat;
			this._openArBatchUid = openArBatchUid;
			this._askAboutAutoUncomplete = askAboutAutoUncomplete;
		}
		
		protected override bool syncInsuranceChanges()
		{
			// no, not for this filter
			return true;
		}

		protected override bool allowBatchAutoUncomplete
		{
			get
			{
				// When prompting is disabled, auto-uncomplete is allowed without asking the user.
				if (!_askAboutAutoUncomplete)
				{
					return true;
				}

				return ControlARBatch.AskIfTemporarilyUncompleteForWhat("superbill modification") == DialogResult.Yes;
			}
		}

		internal List<Guid> PaymentReassignmentSuperbillsRejected
		{
			get
			{
				return this._paymentReassignmentSuperbillsRejected;
			}
		}

		protected override bool allowPaymentReassignment(Guid superbillUid)
		{
			bool allowed = PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "recomputefinancialsallowpaymentreassignment", true);

			// The Contains check keeps the list free of duplicates when the same superbill is
			// checked more than once.
			if (!allowed && !_paymentReassignmentSuperbillsRejected.Contains(superbillUid))
			{
				_paymentReassignmentSuperbillsRejected.Add(superbillUid);
			}

			return allowed;
		}

		protected override Guid getReversalArBatchUid(ObjectContext objectContextContainingBatch)
		{
			// The user's default batch is not cached. It is checked again on every call until a
			// batch has been chosen in the dialog.
			if (this._openArBatchUid == Guid.Empty)
			{
				Guid uidFromCurrentDefault = getOpenArBatchFromCurrentDefault(objectContextContainingBatch);
				if (uidFromCurrentDefault != Guid.Empty)
				{
					return uidFromCurrentDefault;
				}
				if (_askForBatch)
				{
					ControlARBatchDefault.SelectARBatchResult result = ControlARBatchDefault.SelectARBatch(this._owner, string.Format("Batch For {0}", this._selectBatchForWhat), false);

					this._openArBatchUid = result.SelectedBatchUid;

					// On cancel, SelectedBatchUid is still stored and returned. Clearing
					// _askForBatch makes later calls skip the dialog and return that stored value.
					if (result.DialogResult == DialogResult.Cancel)
					{
						_askForBatch = false;
					}
				}
			}
			return this._openArBatchUid;
		}

		Guid getOpenArBatchFromCurrentDefault(ObjectContext objectContextToPullDefaultBatchInto)
		{
			Guid batchUid = PrmApplication.ApplicationContext.CurrentUser.ARBatchUid;
			// Guid.Empty tells getReversalArBatchUid to fall back to asking the user.
			if (batchUid == Guid.Empty)
			{
				return Guid.Empty;
			}
			// The batch is loaded into the caller's context. If it is missing or not Open,
			// Guid.Empty is returned.
			ARBatch arBatch = new ARBatchFactory(objectContextToPullDefaultBatchInto).FindObject(batchUid);
			if (arBatch != null)
			{
				if (arBatch.ARBatchState == ARBatchStateEnum.Open || arBatch.ARBatchState == ARBatchStateEnum.Open)
				{
					return batchUid;
				}
			}
			return Guid.Empty;
		}

		protected override bool allowReversal()
		{
			// no security issues
			return true;
		}
	}
}
