using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Superbill filter at procedure level, with the recompute of superbill financials that the
    /// account editor shares.
    /// </summary>
    public class ControlSuperbillProcedureFilterBase : ControlSuperbillFilter
    {
        public enum RecomputeFinancialsResult
        {
            Undefined,
            NoChanges,
            ChangesSaved,
            ChangesNotSaved,
            ChangesNotSavedMessageOnly,
            Exception
        }

        /// <summary>
        /// The "Check Eligibility" button shows only when the practice setting turns it on.
        /// </summary>
        protected bool CheckEligibilityEnabled
        {
            get { return ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetPracticeSetting<bool>("EnableEligibilityCheckFromTrackSuperbills"); }
        }

        /// <summary>
        /// Holds the batch update from the Update Superbills click (UpdateSuperbills) through the
        /// per-row calls (UpdateSuperbill) to HandleButtonClick_End and FormSearchFinally.
        /// </summary>
        private IUpdateSuperbillsFactory _updateSuperbillsFactory;

        /// <summary>
        /// Opens the eligibility of each account the selected rows belong to, once per account.
        /// False when nothing is selected.
        /// </summary>
        protected bool CheckEligibilityOnButtonClick(IList selectedItems)
        {
            if (selectedItems == null || selectedItems.Count == 0)
            {
                controlWarning.WarningList.AddWarning("CheckEligibility", "You must select one or more superbill procedures to check eligibility for.");
                return false;
            }

            List<Guid> accountUids = new List<Guid>();
            foreach (IEntityObject eo in selectedItems)
            {
                Guid accountUid = (Guid)eo.GetProperty("AccountUid");
                if (accountUid != Guid.Empty && !accountUids.Contains(accountUid))
                    accountUids.Add(accountUid);
            }

            foreach (Guid accountUid in accountUids)
                MainMenu.OpenEligibility(this.ParentForm, accountUid);
            return accountUids.Count > 0;
        }

        /// <summary>
        /// Sets up the batch update of the selected rows' superbills and asks the user for the
        /// changes. False (nothing runs per row) when nothing is selected, too much is selected or
        /// the user cancels.
        /// </summary>
        protected bool UpdateSuperbills(IList selectedItems)
        {
            if (selectedItems == null || selectedItems.Count == 0)
            {
                controlWarning.WarningList.AddWarning("UpdateSuperbills", "You must select one or more superbill procedures to update.");
                return false;
            }

            DisposeUpdateSuperbills();
            _updateSuperbillsFactory = new UpdateSuperbillsFactory();
            IUpdateSelectedSuperbills update = _updateSuperbillsFactory.CreateUpdateSelectedSuperbills(this.ParentForm as PrmForm,
                "Update Superbills (Track Superbill Procedures)", new RecomputeSyncHelper(this, Guid.Empty, true, "Update Superbills"));

            return update.Setup(this.objectContext, selectedItems, null) && update.PromptForChanges();
        }

        /// <summary>
        /// Updates the row's superbill; a superbill shared by several rows is updated once.
        /// </summary>
        protected FormSearch.ProcessButtonActions UpdateSuperbill(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            statusText = "Updating superbill " + Convert.ToString(eo.GetProperty("ExternalID"));
            IUpdateSelectedSuperbills update = _updateSuperbillsFactory == null ? null : _updateSuperbillsFactory.GetUpdateSelectedSuperbills();
            if (update == null)
                return FormSearch.ProcessButtonActions.None;

            // The changes are saved after the last row, so the rows are refreshed at the end.
            return update.UpdateSuperbill((Guid)eo.GetProperty("SuperbillUid"))
                ? FormSearch.ProcessButtonActions.RefreshAtEnd
                : FormSearch.ProcessButtonActions.None;
        }

        /// <summary>
        /// After the last row: shows the results and saves the updated superbills if the user
        /// confirms.
        /// </summary>
        protected void UpdateSuperbillsConfirmBeforeSaving(bool itemsProcessed)
        {
            IUpdateSelectedSuperbills update = _updateSuperbillsFactory == null ? null : _updateSuperbillsFactory.GetUpdateSelectedSuperbills();
            if (update == null)
                return;

            update.UpdatesCompleted();
            if (itemsProcessed && update.ConfirmChanges())
                update.SaveChanges();
        }

        /// <summary>
        /// Runs whether or not the rows finished: writes the workflow log and ends the batch.
        /// </summary>
        protected void UpdateSuperbillsFinal()
        {
            IUpdateSelectedSuperbills update = _updateSuperbillsFactory == null ? null : _updateSuperbillsFactory.GetUpdateSelectedSuperbills();
            if (update != null)
                update.WriteWorkflowLogIfNeeded();
            DisposeUpdateSuperbills();
        }

        private void DisposeUpdateSuperbills()
        {
            if (_updateSuperbillsFactory != null)
                _updateSuperbillsFactory.Dispose();
            _updateSuperbillsFactory = null;
        }

        /// <summary>
        /// Recomputes the selected rows' superbills, one patient at a time, in a context of their
        /// own that is saved when the recompute changed ledgers.
        /// </summary>
        protected bool recomputeFinancials(IList selectedItems)
        {
            if (selectedItems == null || selectedItems.Count == 0)
            {
                controlWarning.WarningList.AddWarning("RecomputeFinancials", "You must select one or more superbill procedures to recompute.");
                return false;
            }

            Dictionary<Guid, List<Guid>> superbillsByPatient = new Dictionary<Guid, List<Guid>>();
            foreach (IEntityObject eo in selectedItems)
            {
                Guid patientUid = (Guid)eo.GetProperty("PatientUid");
                Guid superbillUid = (Guid)eo.GetProperty("SuperbillUid");
                if (!superbillsByPatient.ContainsKey(patientUid))
                    superbillsByPatient.Add(patientUid, new List<Guid>());
                if (!superbillsByPatient[patientUid].Contains(superbillUid))
                    superbillsByPatient[patientUid].Add(superbillUid);
            }

            RecomputeSyncHelper helper = new RecomputeSyncHelper(this, Guid.Empty, true, "Recompute Financials");
            WorkflowLog audit = WorkflowLog.Create("Recompute Financials");
            foreach (KeyValuePair<Guid, List<Guid>> patient in superbillsByPatient)
            {
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    RecomputeFinancialsResult result = RecomputeFinancials(context, patient.Value, patient.Key, helper, false, null, audit);
                    if (result == RecomputeFinancialsResult.Exception)
                        return false;
                    if (result == RecomputeFinancialsResult.ChangesNotSavedMessageOnly)
                    {
                        helper.UncompleteUncompletedBatchesAtDatabase(context);
                        context.SaveChanges();
                        helper.RestoreUncompletedBatches(context);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Marks the superbills for recompute under the sync helper and reports whether their
        /// ledgers changed in objectContext; saving is left to the caller. NoRecomputeMessageBox,
        /// when given, is shown if nothing changed.
        /// </summary>
        public static RecomputeFinancialsResult RecomputeFinancials(ObjectContext objectContext, List<Guid> superbillUids, Guid personUid,
            RecomputeSyncHelper helper, bool AllowWarningOnDateRange, string NoRecomputeMessageBox, WorkflowLog audit)
        {
            try
            {
                foreach (Guid superbillUid in superbillUids)
                {
                    Superbill superbill = objectContext.GetObjectFromTable<Superbill>(superbillUid);
                    if (superbill == null)
                    {
                        audit?.Add(string.Format("Superbill {0} not found", superbillUid));
                        continue;
                    }
                    superbill.LedgerSyncHelper = helper;
                    audit?.Add(string.Format("Recompute superbill {0} of person {1}", superbillUid, personUid));
                }

                if (!LedgerContextHelper.EvaluateContextForLedgerChanges(objectContext, audit))
                {
                    if (!string.IsNullOrEmpty(NoRecomputeMessageBox))
                        MessageBox.Show(NoRecomputeMessageBox, "Recompute Financials", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return RecomputeFinancialsResult.NoChanges;
                }
                return RecomputeFinancialsResult.ChangesNotSavedMessageOnly;
            }
            catch (Exception ex)
            {
                audit?.Add(ex.Message);
                return RecomputeFinancialsResult.Exception;
            }
        }
    }
}
