/*
 * Serves a patient's procedure history for one history group. Each call builds a
 * ProcedureHistoryUtility from the patient, the visit (or today and no visit), the copy-restricted
 * visits and the group, and lets the utility read and change the rows. Reads map rows through Map.
 * Writes find or add a row, pass it through the utility's change methods one after another, and
 * save once at the end. Any row named by id is checked to belong to the patient before it is
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.History;
using AppService.Core.Models.Users;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.History
{
    /// <summary>
    /// The patient's procedure history of a history group through the desktop's ProcedureHistoryUtility: each change
    /// of a procedure is a new history row of its grouping (from another visit than the one that wrote the current
    /// row), a deletion a row marked deleted with its reason.
    /// </summary>
    public class FndProcedureHistoryService : IFndProcedureHistoryService
    {
        /// <summary>The group's procedures current on the visit's date, newest first.</summary>
        public CommandResult<IList<PatientProcedureHistoryDto>> GetContain(ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids, Guid historyGroupId)
        {
            var utility = Utility(objectContext, patientId, visitId, copyRestrictedVisitUids, historyGroupId);
            // Rows are asked for as of the utility's date, which is the visit's date or today, and
            // are sorted by Sequence in descending order.
            IList<PatientProcedureHistoryDto> rows = utility.GetCurrentList(utility.VisitDate, false, "Sequence", SortDirection.Descending).Cast<PatientProcedureHistory>()
                .Select(Map).ToList();
            return CommandResult.Success(rows);
        }

        /// <summary>Every row of one procedure (its grouping), newest first.</summary>
        public CommandResult<IList<PatientProcedureHistoryDto>> GetProcedureHistoryDetail(ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids,
            Guid historyGroupId, Guid groupingId)
        {
            var utility = Utility(objectContext, patientId, visitId, copyRestrictedVisitUids, historyGroupId);
            // The grouping id picks one procedure's rows, whatever the visit.
            IList<PatientProcedureHistoryDto> rows = utility.GetGroupHistoryList(groupingId, null).Cast<PatientProcedureHistory>().Select(Map).ToList();
            return CommandResult.Success(rows);
        }

        /// <summary>
        /// Adds the procedure (a procedure history term, else a procedure) to the dto's history group, or changes the
        /// notes and status of the one named.
        /// </summary>
        public CommandResult<bool> UpdateProcedureHistory(ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids, PatientProcedureHistoryDto updateDto)
        {
            var utility = Utility(objectContext, patientId, visitId, copyRestrictedVisitUids, updateDto.HistoryGroupId);
            PatientProcedureHistory row;
            // The order of the branches decides what is added: an existing row id takes precedence
            // over a term, and a term over a procedure. A dto with none of the three fails.
            if (updateDto.Id.HasValue && updateDto.Id.Value != Guid.Empty)
            {
                row = new PatientProcedureHistoryFactory(objectContext).FindObject(updateDto.Id.Value);
                if (row == null || row.PatientUid != patientId)
                    return CommandResult.Failure<bool>("The patient has no such procedure history.");
            }
            else if (updateDto.ProcedureHistoryTermId != Guid.Empty)
            {
                row = utility.AddPatientProcedureTerm(updateDto.ProcedureHistoryTermId, updateDto.HistoryGroupId);
            }
            else if (updateDto.ProcedureId != Guid.Empty)
            {
                row = utility.AddPatientProcedure(Guid.Empty, updateDto.ProcedureId);
            }
            else
            {
                return CommandResult.Failure<bool>("A procedure history term or a procedure is required.");
            }
            if (row == null)
                return CommandResult.Failure<bool>("The procedure could not be added to the history.");

            // Null and empty notes are treated as equal, so changing only between them does not
            // trigger an update.
            if ((row.Notes ?? string.Empty) != (updateDto.Notes ?? string.Empty))
                row = utility.UpdateNotes(row, updateDto.Notes);
            // An empty status id means the status is kept, and an unchanged status is skipped.
            if (updateDto.ProcedureHistoryStatusId != Guid.Empty && row.ProcedureHistoryStatusUid != updateDto.ProcedureHistoryStatusId)
                row = utility.UpdateProcedureHistoryStatus(row, updateDto.ProcedureHistoryStatusId);
            // The row that was found or added and every change made through the utility are stored
            // by this one save.
            objectContext.SaveChanges();
            return CommandResult.Success(true);
        }

        public CommandResult<bool> DeleteProcedureHistory(ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> copyRestrictedVisitUids, CurrentUser currentUser,
            PatientProcedureHistoryDeleteDto deleteDto)
        {
            PatientProcedureHistory row = new PatientProcedureHistoryFactory(objectContext).FindObject(deleteDto.PatientProcedureHistoryId);
            if (row == null || row.PatientUid != patientId)
                return CommandResult.Failure<bool>("The patient has no such procedure history.");
            // The utility is built with the row's own history group, so the delete needs no group
            // from the caller.
            var utility = Utility(objectContext, patientId, visitId, copyRestrictedVisitUids, row.HistoryGroupUid);
            PatientProcedureHistory deleted = utility.MarkAsDeleted(row, deleteDto.Reason, true);
            // The modifier is set on the row that MarkAsDeleted returns; without a current user it
            // is the empty Guid.
            deleted.LastModifiedByUid = currentUser?.UserId ?? Guid.Empty;
            objectContext.SaveChanges();
            return CommandResult.Success(true);
        }

        private static ProcedureHistoryUtility Utility(ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> restrictedVisitUids, Guid historyGroupId)
        {
            // An empty visit id skips the lookup. An empty or unknown visit leaves the utility
            // with the empty visit uid and today's date.
            Visit visit = visitId == Guid.Empty ? null : new VisitFactory(objectContext).FindObject(visitId);
            return new ProcedureHistoryUtility(patientId, visit?.VisitUid ?? Guid.Empty, visit?.VisitDate ?? NeoDate.Today, objectContext,
                restrictedVisitUids ?? new List<Guid>(), historyGroupId);
        }

        private static PatientProcedureHistoryDto Map(PatientProcedureHistory row)
        {
            // Status is null when the row has no status object, and VisitId is null for a row
            // without a visit.
            return new PatientProcedureHistoryDto
            {
                Id = row.PatientProcedureHistoryUid,
                GroupingId = row.GroupingUid,
                HistoryGroupId = row.HistoryGroupUid,
                ProcedureHistoryTermId = row.ProcedureHistoryTermUid,
                ProcedureId = row.ProcedureUid,
                Code = row.Code,
                TermName = row.TermName,
                ShortDescription = row.ShortDescription,
                ProcedureHistoryStatusId = row.ProcedureHistoryStatusUid,
                Status = row.ProcedureHistoryStatus?.Name,
                PerformDate = row.PerformDate,
                ResultDate = row.ResultDate,
                OrderDate = row.OrderDate,
                Notes = row.Notes,
                ActiveDate = row.ActiveDate,
                InactiveDate = row.InactiveDate,
                IsDelete = row.IsDelete,
                IsCurrent = row.IsCurrentHistoryRow,
                VisitId = row.VisitUid == Guid.Empty ? (Guid?)null : row.VisitUid
            };
        }
    }
}
