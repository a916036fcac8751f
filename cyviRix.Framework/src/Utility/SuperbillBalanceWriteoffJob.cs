/*
 * Applies a pending superbill balance write-off stored in the database, then optionally moves each
 * affected superbill to a new status and adds remarks and statuses to its patient. StartJob reads
 * the stored write-off arguments and runs the write-off. It then walks the returned map of
 * superbill uids to patient uids, and finally writes null for the stored arguments. All changes
 * are saved once at the end. Any exception is recorded in the workflow log rather than rethrown,
 * and the log is then written as an audit record whether or not the work failed.
 */
using ApplicationServer.Interfaces.Jobs;
using cyviRix.Framework.ClientEndpoints;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Financials.Writeoff;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Extensions;
using System;
using System.Collections.Generic;

namespace cyviRix.Framework.Utility
{
    public class SuperbillBalanceWriteoffJob : JobBase
    {
        /// <summary>
        /// Creates a new instance of the SuperbillBalanceWriteoffJob class.
        /// </summary>
        public SuperbillBalanceWriteoffJob() { }

        /// <summary>
        /// This is responsible for writing off superbill balances.
        /// </summary>
        /// <param name="eo">A reference to the JobHistory associated with the job.</param>
        /// <param name="dbContext">A reference to the DBContext.</param>
        /// <param name="sParams">Any additional parameters.</param>
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            WorkflowLog worklog = WorkflowLog.Create("SuperbillBalanceWriteoffJob", 2);

            try
            {
                using (ObjectContext objectContext = dbContext.GetObjectContext("SuperbillBalanceWriteoffJob.startJob"))
                {
                    // Null means no write-off is pending, and the job then only logs that fact and
                    // saves.
                    AR_SuperbillBalanceWriteoffArgs drArgs = FinancialsClientEndpoint.ReadSuperbillBalanceWriteoffArgs(objectContext);

                    if (drArgs != null)
                    {
                        drArgs.RunAsJob = false;
                        worklog.Add("Writing off superbill balances", true);

                        AR_SuperbillBalanceWriteoffResult result = FinancialsClientEndpoint.SuperbillBalanceWriteoff(objectContext, drArgs, null);
                        // The result's Dictionary maps each written-off superbill uid to its
                        // patient uid. Its keys drive the status loop, and its values feed the
                        // patient lookup.
                        var uniqueEntityUids = result.Dictionary;

                        // An empty NewSuperbillStatusUid means no status change was requested, so
                        // superbill statuses, patient remarks and patient statuses are all left
                        // alone.
                        if (drArgs.NewSuperbillStatusUid != Guid.Empty)
                        {
                            // This list is shared across the loop, so each patient receives
                            // remarks and statuses once, however many of their superbills were
                            // written off.
                            var uniquePatientUidRemarkList = new List<Guid>();
                            var slsFactory = new ListSuperbillStatusFactory(objectContext);
                            var superbillStatus = slsFactory.FindObject(drArgs.NewSuperbillStatusUid);
                            var superbillFactory = new SuperbillFactory(objectContext);

                            foreach (var superbillUid in uniqueEntityUids.Keys)
                            {
                                var superbill = superbillFactory.FindObject(superbillUid);

                                // A refused status change is only logged, and the patient details
                                // below are still written for this superbill.
                                UpdateSuperbillStatus(superbill, superbillStatus, "Writeoff", false, worklog);

                                WriteOffDetailsForPatient(objectContext, uniqueEntityUids, uniquePatientUidRemarkList,
                                                          superbillUid, drArgs.RemarkArguments, drArgs.PatientStatusUids);
                            }
                        }

                        // remove info from database once it's complete
                        FinancialsClientEndpoint.WriteSuperbillBalanceWriteoffArgs(objectContext, null);
                    }
                    else
                    {
                        worklog.Add("No writeoff args to process - exiting", true);
                    }

                    // An exception earlier in the block skips this save and is only logged by the
                    // catch, not rethrown.
                    objectContext.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                worklog.Add(String.Format("Exception: {0}", ex.Message), true);
            }

            // This call runs after the try/catch, so the audit is written both on success and
            // after a logged exception.
            AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(dbContext, new WorkflowAuditWriteArgs()
            {
                WorkflowDescription = "Superbill Balance Writeoff Job",
                WorkflowLog = worklog,
            });
        }

        /// <summary>
        /// Examine the Dictionary of claims/appointments/patients and insure that the patient has remarks
        /// and statuses for the visit.
        /// </summary>
        public static void WriteOffDetailsForPatient(ObjectContext objectContext, Dictionary<Guid, Guid> uniqueEntityUids,
            IList<Guid> uniquePatientUidRemarkList, Guid superbillUid, RemarkArguments remarkArguments, List<Guid> patientStatusUids)
        {
            // Example: with the map {S1→P, S2→P}, S1 creates P's remark and statuses and adds P to
            // the list, and S2 finds P already listed and does nothing. A superbill missing from
            // the map yields Guid.Empty and is skipped.
            Guid patientUid = LookupPatientUid(uniqueEntityUids, superbillUid);

            if (patientUid == Guid.Empty)
            {
                return;
            }

            if (!uniquePatientUidRemarkList.Contains(patientUid))
            {
                uniquePatientUidRemarkList.Add(patientUid);
                RemarkModel.CreateRemarkPatient(objectContext, remarkArguments, patientUid);

                var createFactory = new RelPatientStatusFactory(objectContext);
                PatientStatusModel.CreateNewPatientStatusesForPatient(createFactory, patientStatusUids, patientUid);
            }
        }

        /// <summary>
        /// Returns Guid.Empty for a uid missing from the map, which WriteOffDetailsForPatient
        /// treats as having no patient.
        /// </summary>
        private static Guid LookupPatientUid(Dictionary<Guid, Guid> uniqueEntityUids, Guid entityUid)
        {
            Guid patientUid;

            if (uniqueEntityUids.TryGetValue(entityUid, out patientUid))
            {
                return patientUid;
            }

            return Guid.Empty;
        }
        /// <summary>
        /// Sets up the superbill status AND create the superbill note to track the change.
        /// NOTE: the save the superbill must occure outside of this method
        /// </summary>
        private static bool UpdateSuperbillStatus(Superbill superbill, ListSuperbillStatus superbillStatus, string reason, bool markAsFollowup, WorkflowLog workflowLog)
        {
            WorkflowLog worklog = WorkflowLog.Create("UpdateSuperbillStatus", workflowLog);

            // A null status returns false without touching the superbill.
            if (superbillStatus == null)
            {
                return false;
            }

            // The checks run in this order: the same status is a no-op, a move to Complete needs
            // both balances at zero, and then IsValidSuperbillStatusUseAggregates has the final
            // say. Only its success changes the superbill and returns true.
            if (superbill.SuperbillStatusUid != superbillStatus.SuperbillStatusUid)
            {
                if (superbillStatus.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete)
                {
                    // Example: an InsuranceBalance of 0 and a PatientBalance of 12.50 blocks
                    // Complete, and only 0 and 0 passes on to the general check.
                    if (superbill.InsuranceBalance != 0.0M || superbill.PatientBalance != 0.0M)
                    {
                        worklog.Add(string.Format("Superbill status changed from ({0}:{1}) to ({2}:{3}) : ({4})",
                                                  superbill.SuperbillStatus.Name, superbill.SuperbillStatus.SuperbillStatusUid,
                                                  superbillStatus.Name, superbillStatus.SuperbillStatusUid,
                                                  "The superbill status cannot be changed to ‘Complete’ because either the insurance or the responsible party has a balance."), true);
                        return false;
                    }
                }

                string message;

                if (superbill.IsValidSuperbillStatusUseAggregates(superbillStatus, out message))
                {
                    // The old uid is captured before the assignment, so the log entry and the
                    // status note can both record the transition.
                    Guid nOldStatusUid = superbill.SuperbillStatus.SuperbillStatusUid;
                    superbill.SuperbillStatusUid = superbillStatus.SuperbillStatusUid;

                    worklog.Add(string.Format("Superbill status changed from ({0}:{1}) to ({2}:{3})",
                                  superbill.SuperbillStatus.Name, nOldStatusUid, superbill.SuperbillStatus.Name, superbill.SuperbillStatus.SuperbillStatusUid), true);

                    superbill.CreateSuperbillNoteOnStatusChange(nOldStatusUid, superbill.SuperbillStatus.SuperbillStatusUid, reason, markAsFollowup);

                    return true;
                }
                else
                {
                    // message holds the reason the validity check gave for refusing the change,
                    // and the method then falls through to return false.
                    worklog.Add(string.Format("Superbill status changed from ({0}:{1}) to ({2}:{3}) : ({4})",
                                  superbill.SuperbillStatus.Name, superbill.SuperbillStatus.SuperbillStatusUid, superbillStatus.Name,
                                  superbillStatus.SuperbillStatusUid, message), true);
                }
            }
            else
            {
                worklog.Add(string.Format("Superbill status already set to ({0}:{1}), no change required.",
                                          superbillStatus.Name, superbillStatus.SuperbillStatusUid), true);
            }

            return false;
        }
    }
}
