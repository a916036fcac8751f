/*
 * Writes a macro's goal text onto the matching diagnosis of a visit. It runs only when the goal is
 * non-empty and the macro has exactly one diagnosis. It then looks for that diagnosis's problem
 * history row on the visit: first by lexical code, then by ICD-10 code, each trying the current
 * history row before any non-deleted row. The goal is updated through the care plan repository in
 * the same object context. Only on success is a message added and a "MacroGoal" resolved lock
 * recorded.
 */
using AppService.Core.Models.FND.FndPatientCarePlan;
using AppService.Core.Repositories.FND;
using AppService.Core.Repositories.FND.Macros;
using cyviRix.Prm.BusinessObject;
using Neo.Framework;
using cyviRix.Framework.Context;
using AppService.Core.Models.Macros;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.Macros
{
    public class FndMacroGoals : IFndMacroGoals
    {
        private readonly IFndPatientCarePlanRepository fndPatientCarePlanRepository;
        private readonly IFndMacroLocking fndMacroLocking;

        public FndMacroGoals(IFndPatientCarePlanRepository fndPatientCarePlanRepository, IFndMacroLocking fndMacroLocking)
        {
            this.fndPatientCarePlanRepository = fndPatientCarePlanRepository;
            this.fndMacroLocking = fndMacroLocking;
        }

        /// <summary>
        /// Sets the Macro's goal on the matching visit diagnosis
        /// </summary>
        /// <param name="currentUserDto">user that made request</param>
        /// <param name="objectContext">object context to work in</param>
        /// <param name="visit">visit to add to</param>
        /// <param name="macro">Macro to take the Goal from</param>
        /// <param name="results">Results object to add status messages to</param>
        public void AddGoals(CurrentUserDto currentUserDto, ObjectContext objectContext, Visit visit, ListMacro macro, MacroExecutionResultDto results)
        {
            // A null or empty goal returns quietly, with no error and no lock.
            if (string.IsNullOrEmpty(macro.Goal))
                return;

            // The goal must attach to a single diagnosis, so zero or more than one macro diagnosis
            // is reported as an error and nothing is updated.
            if (macro.ListMacroDiagnosisMacro.Count < 1)
            {
                results.Errors.Add("Goal not updated due to missing diagnosis on macro");
                return;
            }
            if (macro.ListMacroDiagnosisMacro.Count > 1)
            {
                results.Errors.Add("Goal not updated due to too many diagnoses on macro");
                return;
            }

            string lockType = "MacroGoal";

            // Four lookups run in order of preference, each only if the one before found nothing:
            // lexical code on the current history row, lexical code on any non-deleted row, then
            // the same two for Code10.
            var historyFactory = new PatientProblemDiagnosisHistoryFactory(objectContext);

            // Find the matching Dx if it is on the note
            // Find on lexical first
            var historyRow = historyFactory.FindFirst("VisitUid = {0} and LexicalCode = {1} and IsDelete = {2} and IsCurrentHistoryRow = {3}",
                visit.VisitUid, macro.ListMacroDiagnosisMacro[0].LexicalCode, false, true);
            // This is the fallback for a diagnosis that has a non-deleted history row on the visit
            // but none flagged as current.
            if (historyRow == null)
            {
                historyRow = historyFactory.FindFirst("VisitUid = {0} and LexicalCode = {1} and IsDelete = {2}",
                    visit.VisitUid, macro.ListMacroDiagnosisMacro[0].LexicalCode, false);
            }

            // Find on ICD code
            if (historyRow == null)
                historyRow = historyFactory.FindFirst("VisitUid = {0} and Code10 = {1} and IsDelete = {2} and IsCurrentHistoryRow = {3}",
                    visit.VisitUid, macro.ListMacroDiagnosisMacro[0].Code10, false, true);
            // The last fallback matches on the ICD-10 code alone, on any non-deleted row.
            if (historyRow == null)
            {
                historyRow = historyFactory.FindFirst("VisitUid = {0} and Code10 = {1} and IsDelete = {2}",
                    visit.VisitUid, macro.ListMacroDiagnosisMacro[0].Code10, false);
            }

            // When none of the four lookups finds a row, the goal is not written and no lock is
            // recorded.
            if (historyRow == null)
            {
                results.Errors.Add("Goal not updated, history row not found");
                return;
            }

            // Update the goal on the Dx to match the macro
            var goalDto = new FndGoalTextDto
            {
                goalText = macro.Goal
            };

            // The update is keyed by patient, history row and visit, and runs in the caller's
            // object context.
            var result = fndPatientCarePlanRepository.UpdateFndDxGoalTextInContext(objectContext,
                visit.PatientUid, historyRow.PatientProblemDiagnosisHistoryUid, visit.VisitUid, goalDto);

            // Both a failed call and a successful call that returns false count as an error, and
            // no lock is recorded in either case.
            if (!result.IsSuccess || !result.Result)
            {
                results.Errors.Add("Goal not updated due to error");
                return;
            }

            results.GoalsAddedMessages.Add("Goal updated successfully");
            // The lock is recorded only after a successful update.
            fndMacroLocking.CreateResolvedLock(visit.VisitUid, lockType);
        }
    }
}
