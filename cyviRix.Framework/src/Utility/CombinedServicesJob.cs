/*
 * Runs the automated combined-services process with the system batch owner taken from practice
 * settings, writing each step to a workflow log that is saved as an audit at the end. StartJob
 * loads practice settings; when a default batch owner is set, setup fills the review-day values
 * from combined-services settings and may override them from the job parameters.
 * CombinedServicesHelper.CombineServicesAutomated then does the work. Exceptions are recorded in
 * the log rather than thrown, and the audit is written whether the run succeeded, was skipped or
 * failed.
 */
using System;
using System.Windows.Forms;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Server;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Util;
using cyviRix.JobEngine;
using cyviRix.JobEngine.Jobs;
using ApplicationServer.Interfaces;

namespace cyviRix.Framework.Utility {
    /// <summary>
    /// This runs the combine services process, this can be scheduled from the Job Configuration Module
    /// </summary>
    public class CombinedServicesJob : cyviRix.JobEngine.Jobs.JobBase {
        public CombinedServicesJob() {
        }

        public override void StartJob(cyviRix.Prm.BusinessObject.JobHistory eo, IDBContext dbContext, string sParams) {
            cyviRix.Framework.Reporting.WorkflowLog wfLog = Framework.Reporting.WorkflowLog.Create("CombinedServicesJob", 2);
            Guid batchOwner = Guid.Empty;
            int daysToReview;
            int daysToDelayReview;

            try {
                using (ObjectContext objectContext = dbContext.GetObjectContext("CombinedServicesJob.startJob")) {
                    cyviRix.Prm.BusinessObject.PracticeSettings prSettings = cyviRix.Prm.BusinessObject.PracticeSettings.GetPracticeSettings(objectContext, true);
                    batchOwner = prSettings.DefaultSystemARBatchOwnerUid;
                    // An empty owner skips the whole run and only logs the missing setting;
                    // StartJob itself does not throw for it.
                    if (batchOwner != System.Guid.Empty) {
                        setup(objectContext, sParams, out daysToReview, out daysToDelayReview, wfLog);
                        CombinedServicesHelper.CombineServicesAutomated(objectContext, daysToReview, daysToDelayReview, batchOwner, wfLog);
                    } else {
                        wfLog.Add("No user specified.  Specify in PracticeSettings, Default System ARBatch Owner", true);
                    }
                }
            } catch (Exception exc) {
                // The exception is logged and swallowed, so the job engine gets no exception from
                // this method.
                wfLog.Add(string.Format("Exception: {0}", exc.Message), true);
            }
            cyviRix.Prm.BusinessObject.WorkflowAuditWriteArgs wfWriteArgs = new cyviRix.Prm.BusinessObject.WorkflowAuditWriteArgs() {
                WorkflowDescription = "Combined Services Job",
                WorkflowLog = wfLog
            };
            // The audit write sits outside the try, so it runs on the success, skipped and
            // exception paths alike; an exception thrown by the write itself is not caught here.
            cyviRix.Prm.BusinessObject.AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(dbContext, wfWriteArgs);
        }


        /// <summary>
        /// gets the practice settings, Combined Services settings
        /// converts the job parameters values into a string array that can be parsed out into the ints needed to run the 
        /// run the combined services to insurance
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="sParams"></param>
        /// <param name="daysToReview"></param>
        /// <param name="daysToDelayReview"></param>
        /// <param name="workflowLog"></param>
        private void setup(ObjectContext objectContext, string sParams, out Int32 daysToReview, out Int32 daysToDelayReview, cyviRix.Framework.Reporting.WorkflowLog workflowLog) {
            // The child log is nested under the caller's log, so the default and override messages
            // appear under a "setup" entry in the audit.
            cyviRix.Framework.Reporting.WorkflowLog wfLog = cyviRix.Framework.Reporting.WorkflowLog.Create("setup", workflowLog);
            cyviRix.FrameworkBO.CombinedServicesHelper.CombinedServicesSettings settings = cyviRix.FrameworkBO.CombinedServicesHelper.GetCombinedServicesSettings(objectContext);
            daysToReview = settings.DaysToReview;
            daysToDelayReview = settings.DaysToDelayReview;
            wfLog.Add(string.Format("Set Defaults from Settings: daysToReview={0}, daysToDelayReview={1} ", daysToReview, daysToDelayReview), true);
            // A null parameter string throws here; StartJob catches and logs it, and combining
            // does not run.
            string[] sParamsString = sParams.Split(new[] { ",", }, StringSplitOptions.RemoveEmptyEntries);
            // Only exactly two non-empty comma-separated values count as an override. For example,
            // "30,5" sets daysToReview to 30 and daysToDelayReview to 5, while "30" or "30,5,1"
            // keep the settings values.
            if (sParamsString.Length == 2) {
                int newDaysToReview = 0;
                int newDaysToDelayReview = 0;
                // Both values must parse before either is applied, so "30,x" keeps both settings
                // values rather than overriding just one.
                if (Int32.TryParse(sParamsString[0], out newDaysToReview) && Int32.TryParse(sParamsString[1], out newDaysToDelayReview)) {
                    daysToReview = newDaysToReview;
                    daysToDelayReview = newDaysToDelayReview;
                    wfLog.Add(string.Format("Set Job Overide Defaults: daysToReview={0}, daysToDelayReview={1} ", daysToReview, daysToDelayReview), true);
                }
            }
        }

    }
}
