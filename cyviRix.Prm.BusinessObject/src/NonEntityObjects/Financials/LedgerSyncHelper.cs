/*
 * Base class for the policy a ledger sync follows. Subclasses supply the reversal batch, whether a
 * superbill's payments may be reassigned, and whether completed batches may be auto-uncompleted;
 * reversal and insurance sync default to allowed. When auto-uncomplete is allowed, each completed
 * batch met is uncompleted once and its uid is recorded. UncompleteUncompletedBatchesAtDatabase
 * repeats the uncomplete in another context, and RestoreUncompletedBatches passes the recorded
 * list to FinancialCenterClosingHelper.ProcessCompleteBatchNoReturn, so both must follow the calls
 * that fill the list.
 */
using System;
using System.Collections.Generic;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public abstract class LedgerSyncHelper
    {
        /// <summary>
        /// Holds each uid at most once, because the add below is guarded by Contains. Nothing in
        /// this class removes entries.
        /// </summary>
        private List<Guid> _arBatchUidListUncompleted = new List<Guid>();
        /// <summary>
        /// Null until the subclass setting is first read; after that it caches the value.
        /// </summary>
        private bool? _allowBatchAutoUncomplete;
        private bool _verifyBatchAutoUncompleteQueryEachTime;

        protected LedgerSyncHelper(bool verifyBatchAutoUncompleteQueryEachTime = false)
        {
            _verifyBatchAutoUncompleteQueryEachTime = verifyBatchAutoUncompleteQueryEachTime;
        }

        protected abstract Guid getReversalArBatchUid(ObjectContext objectContextContainingBatch);

        protected abstract bool allowPaymentReassignment(Guid superbillUid);

        protected abstract bool allowBatchAutoUncomplete { get; }

        internal bool SyncInsuranceChanges()
        {
            return syncInsuranceChanges();
        }

        internal bool AllowReversal()
        {
            return allowReversal();
        }

        internal bool AllowPaymentReassignment(Guid superbillUid)
        {
            return allowPaymentReassignment(superbillUid);
        }

        internal Guid ReversalArBatchUid(ObjectContext objectContextContainingBatch)
        {
            var batchUid = getReversalArBatchUid(objectContextContainingBatch);
            return batchUid;
        }

        internal bool AllowBatchAutoUncomplete(ObjectContext objectContextContainingBatch, Guid completedBatchUid, out bool uncompleteHandled)
        {
            // Reading the setting may run queries and validation, so it is read once and cached
            // unless verification on each call was requested.
            if (_allowBatchAutoUncomplete == null || _verifyBatchAutoUncompleteQueryEachTime)
            {
                _allowBatchAutoUncomplete = allowBatchAutoUncomplete;
            }

            // Value cannot be null here, since the branch above fills it whenever it is null.
            if (_allowBatchAutoUncomplete.Value)
            {
                return allowBatchAutoUncompleteHandleTrue(objectContextContainingBatch, completedBatchUid, out uncompleteHandled);
            }

            return allowBatchAutoUncompleteHandleFalse(out uncompleteHandled);
        }

        /// <summary>
        /// Public entry with the same behavior and caching as AllowBatchAutoUncomplete.
        /// </summary>
        public bool AllowBatchAutoUncompleteOnlyCallTemporarily(ObjectContext objectContextContainingBatch, Guid completedBatchUid, out bool uncompleteHandled)
        {
            return AllowBatchAutoUncomplete(objectContextContainingBatch, completedBatchUid, out uncompleteHandled);
        }

        protected virtual bool allowReversal()
        {
            return true;
        }

        protected virtual bool syncInsuranceChanges()
        {
            return true;
        }
        
        public void RestoreUncompletedBatches(ObjectContext objectContextForSiblingCreation)
        {
            // Passes the full recorded list, including batches from every earlier call.
            FinancialCenterClosingHelper.ProcessCompleteBatchNoReturn(objectContextForSiblingCreation, _arBatchUidListUncompleted);
        }

        public void UncompleteUncompletedBatchesAtDatabase(ObjectContext objectContextContainingBatches)
        {
            ARBatchFactory factory = new ARBatchFactory(objectContextContainingBatches);
            ARBatch batch = null;
            // Each recorded batch is looked up in the given context and uncompleted with true,
            // whereas the first uncomplete at record time passes false.
            foreach (Guid batchUid in _arBatchUidListUncompleted)
            {
                batch = factory.FindObject(batchUid);
                batch.Uncomplete(true);
            }
        }

        private bool allowBatchAutoUncompleteHandleTrue(ObjectContext objectContextContainingBatch, Guid completedBatchUid, out bool uncompleteHandled)
        {
            if (!_arBatchUidListUncompleted.Contains(completedBatchUid))
            {
                // Inserts cause a batch to be completed but we check against the insert context for a batch that might be in the data context 
                // This is resulting in a failed concurrency check when we are completing the batch on the data context
                // So we need to see if we have already uncompleted the batch and skip it
                _arBatchUidListUncompleted.Add(completedBatchUid);
                var batch = new ARBatchFactory(objectContextContainingBatch).FindObject(completedBatchUid);
                batch.Uncomplete(false);
            }

            // Reports the batch as handled even when it was already recorded and nothing was done
            // on this call.
            uncompleteHandled = true;
            return true;
        }

        private bool allowBatchAutoUncompleteHandleFalse(out bool uncompleteHandled)
        {
            // Tells the caller that no uncomplete took place.
            uncompleteHandled = false;
            return false;
        }
    }
}
