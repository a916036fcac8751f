/*
 * Runs a financials audit as a scheduled job, picking one auditor from a keyword in the parameter
 * string and recording the outcome on the job history record. StartJob builds a text log, opens an
 * object context for the audit and passes it with the raw parameters to
 * distributeAuditBasedUponParameters. It then sets Status to 0 with a success note, or, if
 * anything throws, to 1 with the exception message appended.
 */
using System.Text;
using System;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;

namespace cyviRix.Framework.Utility {
    public sealed class AuditFinancialsJob : JobBase {
        public override void StartJob(cyviRix.Prm.BusinessObject.JobHistory eo, IDBContext dbContext, string sParams) {
            StringBuilder errorMessage = new StringBuilder();
            try {
                errorMessage.Append(Environment.NewLine + "Job - AuditFinancialsJob" + Environment.NewLine);
                // The placeholder text is only for the log; the raw sParams, possibly null or
                // empty, still goes to the dispatcher.
                string cleanParams = string.IsNullOrEmpty(sParams) ? @"No Parameters Passed In" : sParams;
                errorMessage.Append(string.Format(@"Parameters: {0}", cleanParams) + Environment.NewLine);

                using (var auditContext = dbContext.GetObjectContext("AuditFinancials")) {
                    distributeAuditBasedUponParameters(auditContext, sParams);
                }

                eo.Status = 0;
                errorMessage.Append("Successfull Financials Audit" + Environment.NewLine);
                eo.JobInfo = errorMessage.ToString();
            } catch (Exception ex) {
                eo.Status = 1;
                errorMessage.Append("Failed Financials Audit" + Environment.NewLine);
                errorMessage.Append(ex.Message + Environment.NewLine);
                eo.JobInfo = errorMessage.ToString();
            }
        }

        void distributeAuditBasedUponParameters(Neo.Core.ObjectContext auditContext, string sParams) {
            // With no parameters no auditor runs, yet StartJob still records Status 0 and a
            // success message.
            if (string.IsNullOrEmpty(sParams)) return; // do this AFTER logging the error message

            // Contains is a case-sensitive substring test and only one branch can run, so
            // "SuperbillCurrent,DepositCurrent" audits superbills only; a string naming neither
            // keyword runs nothing.
            if (sParams.Contains("SuperbillCurrent")) new SuperbillsCurrentAuditor(auditContext).Audit();
            else if (sParams.Contains("DepositCurrent")) new DepositsCurrentAuditor(auditContext).Audit();
        }
    }
}
