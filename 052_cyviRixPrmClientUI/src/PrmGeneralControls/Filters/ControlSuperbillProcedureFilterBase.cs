using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;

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
