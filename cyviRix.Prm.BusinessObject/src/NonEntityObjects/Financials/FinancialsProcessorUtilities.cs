/*
 * Defines a plain superbill data holder and two static checks that read a visit's procedures for
 * superbill work. One check decides whether a visit counts as struck out, and the other picks the
 * procedures that qualify for superbill sync. Both methods create a child log only when a parent
 * WorkflowLog is passed. Every log call uses the null-conditional operator, so logging is optional
 * and never changes the result.
 */
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class TemporarySuperbill
    {
        public System.Guid SuperbillUid { get; set; }
        public string ExternalId { get; set; }
        public System.DateTime ServiceDateStart { get; set; }
        public System.Guid PatientCaseUid { get; set; }
        public bool IsCreated { get; set; }
        public System.Guid SuperbillStatusUid { get; set; }
        public string SuperbillStatusName { get; set; }
    }

    internal static class FinancialsProcessorUtilities
    {
        /// <summary>
        /// Returns true in two cases: the visit is complete and any of its procedures has IsDelete
        /// set, or the visit type is the strikeout type whether or not the visit is complete. A
        /// null visit returns false. For example, an incomplete visit of another type that has a
        /// deleted procedure returns false.
        /// </summary>
        public static bool IsVisitCompleteAndHasStrikeouts(Visit visit, WorkflowLog workflowLog = null)
        {
            var log = workflowLog != null
                ? WorkflowLog.Create("IsVlsitCompleteAndHasStrikeouts", workflowLog)
                : null;

            if (visit == null)
            {
                log?.Add("Visit Is Null - returning false", true);
                return false;
            }

            if (visit.IsComplete)
            {
                log?.Add($"Visit IsComplete: {true}", true);
                // The loop stops at the first deleted procedure, so later procedures are not
                // logged.
                foreach (var vp in visit.VisitProcedureVisit)
                {
                    log?.Add($"VisitProcedure: {vp.VisitProcedureUid} IsDelete: {vp.IsDelete}", true);

                    if (vp.IsDelete)
                    {
                        log?.Add($"Returning: {true}", true);
                        return true;
                    }
                }
            }

            // This check runs even for incomplete visits and for complete visits with no deleted
            // procedures.
            if (visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut)
            {
                log?.Add($"Visit Type: Strikeout - Returing {true}", true);
                return true;
            }

            log?.Add($"Returning: {false}", true);
            return false;
        }

        /// <summary>
        /// The visit must not be null: with no log, the argument on the next line is skipped, and
        /// the Find call then dereferences the visit.
        /// </summary>
        public static Neo.Core.IEntityObjectList<VisitProcedure> GetVisitProcedureListForSuperbillSync(Visit visit, WorkflowLog workflowLog = null)
        {
            var log = workflowLog != null
                ? WorkflowLog.Create("GetVisitProcedureListForSuperbillSync", workflowLog)
                : null;

            // The strikeout state is only logged here and has no effect on the filter below.
            log?.Add($"visit.VisitType Is StrikeOut: {visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut}", true);

            // Keeps procedures that are performed, are not deleted or part of a strikeout visit,
            // and have a NegationReasonUid equal to Guid.Empty.
            var vpList = visit.VisitProcedureVisit.Find(
                "IsPerformed = {0} AND IsDeleteOrVisitStrikeout = {1} AND NegationReasonUid={2}",
                true,
                false,
                System.Guid.Empty);

            log?.Add($"VisitProcedureList Count: {vpList.Count}", true);
            return vpList;
        }
    }
}
