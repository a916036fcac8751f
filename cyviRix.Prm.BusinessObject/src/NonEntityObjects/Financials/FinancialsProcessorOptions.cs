/*
 * Collects the settings a financials run reads and can write them to a workflow log. By default,
 * save-change exceptions are thrown, deposit distribution and through-visit-date blocking are off,
 * the status map is empty-constructed and there is no default batch. The per-visit batch reset is
 * fixed by the constructor and can be read only inside the assembly.
 */
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    internal class FinancialsProcessorOptions
    {
        private bool _disableBlockingSuperbillCreationThroughVisitDate;
        private bool _distributeDepositsAfterSuperbillGeneration;
        private bool _throwContextSaveChangesExceptions = true;
        /// <summary>
        /// The property has no setter; SetSuperbillStatusMap swaps in a new map parsed from a
        /// string.
        /// </summary>
        private SuperbillStatusMap _superbillStatusMap = new SuperbillStatusMap();
        /// <summary>
        /// Readonly, so it can only be chosen at construction; it defaults to false.
        /// </summary>
        private readonly bool _resetBatchWithEachVisit;
        private ARBatch _defaultBatch;

        internal FinancialsProcessorOptions(bool resetBatchWithEachVisit = false)
        {
            _resetBatchWithEachVisit = resetBatchWithEachVisit;
        }

        public bool ThrowContextSaveChangesExceptions
        {
            get { return _throwContextSaveChangesExceptions; }
            set { _throwContextSaveChangesExceptions = value; }
        }

        public bool DisableBlockingSuperbillCreationThroughVisitDate
        {
            get
            {
                return _disableBlockingSuperbillCreationThroughVisitDate;
            }
            set
            {
                _disableBlockingSuperbillCreationThroughVisitDate = value;
            }
        }

        public bool DistributeDepositsAfterSuperbillGeneration
        {
            get
            {
                return _distributeDepositsAfterSuperbillGeneration;
            }
            set
            {
                _distributeDepositsAfterSuperbillGeneration = value;
            }
        }

        public SuperbillStatusMap SuperbillStatusMap
        {
            get
            {
                return _superbillStatusMap;
            }
        }

        /// <summary>
        /// Replaces the whole map, so any earlier map is discarded rather than merged.
        /// </summary>
        public void SetSuperbillStatusMap(string superbillStatusMap)
        {
            _superbillStatusMap = new SuperbillStatusMap(superbillStatusMap);
        }

        internal bool ResetBatchWithEachVisit
        {
            get
            {
                return _resetBatchWithEachVisit;
            }
        }

        public ARBatch DefaultBatch
        {
            get
            {
                return _defaultBatch;
            }
            set
            {
                _defaultBatch = value;
            }
        }

        /// <summary>
        /// Writes four settings to a new child of the given log. The status map and the batch reset
        /// flag are not logged.
        /// </summary>
        internal void WriteToWorkflowLog(cyviRix.Framework.Reporting.WorkflowLog workflowLog)
        {
            cyviRix.Framework.Reporting.WorkflowLog childLog = cyviRix.Framework.Reporting.WorkflowLog.Create("Financials Processor Options", workflowLog);

            childLog.Add(string.Format("Distribute Deposits After Superbill Generation: {0}", _distributeDepositsAfterSuperbillGeneration), true);
            childLog.Add(string.Format("Disable Blocking Superbill Creation Through Visit Date: {0}", _disableBlockingSuperbillCreationThroughVisitDate), true);
            // Prints the batch name, or NULL when no default batch is set.
            childLog.Add(string.Format("Default Batch: {0}", _defaultBatch != null ? _defaultBatch.Name : "NULL"), true);
            childLog.Add(string.Format("Throw Context Save Changes Exceptions: {0}", _throwContextSaveChangesExceptions), true);
        }
    }
}
