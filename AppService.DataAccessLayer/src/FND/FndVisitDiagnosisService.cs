/*
 * Lists, reorders and removes the diagnoses of one visit through VisitDiagnosis objects found on
 * the caller's ObjectContext. The list and the reorder answer both come from Current, which keeps
 * the visit's rows not marked deleted, sorted by DisplayOrder. Removal hands the row to the note
 * server's RemoveDx and then saves with the visit's audit string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.FND.FndVisitDiagnosis;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.FND;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// The diagnoses of a visit (VisitDiagnosis) as the note's diagnosis tile lists, orders and removes them; a
    /// diagnosis leaves the visit through the server's note (INoteBusinessObjectServer), with its history row. The
    /// changing calls save.
    /// </summary>
    public class FndVisitDiagnosisService : IFndVisitDiagnosisService
    {
        private readonly INoteBusinessObjectServer _nbos;

        public FndVisitDiagnosisService(INoteBusinessObjectServer nbos)
        {
            _nbos = nbos;
        }

        public CommandResult<IList<FndVisitDiagnosisDto>> GetVisitDiagnosisList(ObjectContext context, Guid patientId, Guid visitId)
        {
            Visit visit = new VisitFactory(context).FindObject(visitId);
            // A visit that exists but belongs to another patient fails the same way as a missing
            // one.
            if (visit == null || visit.PatientUid != patientId)
                return CommandResult.Failure<IList<FndVisitDiagnosisDto>>("visitId or patientId is invalid");
            return CommandResult.Success<IList<FndVisitDiagnosisDto>>(Current(visit).Select(FndVisitDiagnosisMapper.Map).ToList());
        }

        /// <summary>The diagnoses take the order of the list; answers the visit's diagnoses in their new order.</summary>
        public CommandResult<IList<FndVisitDiagnosisDto>> UpdateVisitDiagnosisDisplayOrder(ObjectContext context, IList<FndVisitDiagnosisDto> fndVisitDiagnoses)
        {
            var factory = new VisitDiagnosisFactory(context);
            Visit visit = null;
            int order = 0;
            // A null list is treated as empty and ends in an empty success without saving.
            foreach (FndVisitDiagnosisDto dto in fndVisitDiagnoses ?? new List<FndVisitDiagnosisDto>())
            {
                // A null entry or an unknown id returns before SaveChanges, so this call saves
                // none of the orders set so far.
                VisitDiagnosis visitDiagnosis = dto == null ? null : factory.FindObject(dto.Id);
                if (visitDiagnosis == null)
                    return CommandResult.Failure<IList<FndVisitDiagnosisDto>>("The visit diagnosis was not found.");
                // Orders are renumbered from zero in list order, whatever they held before: for
                // example, ids [C, A, B] get 0, 1 and 2.
                visitDiagnosis.DisplayOrder = order++;
                // The visit that is saved and answered for is the visit of the last diagnosis in
                // the list.
                visit = visitDiagnosis.Visit;
            }
            if (visit == null)
                return CommandResult.Success<IList<FndVisitDiagnosisDto>>(new List<FndVisitDiagnosisDto>());
            context.SaveChanges(true, 30, visit.CreateAuditString());
            return CommandResult.Success<IList<FndVisitDiagnosisDto>>(Current(visit).Select(FndVisitDiagnosisMapper.Map).ToList());
        }

        public async Task<CommandResult> DeleteVisitDiagnosis(ObjectContext context, CurrentUserDto currentUser, Guid visitDiagnosisId)
        {
            VisitDiagnosis visitDiagnosis = new VisitDiagnosisFactory(context).FindObject(visitDiagnosisId);
            if (visitDiagnosis == null)
                return CommandResult.Failure<bool>("The visit diagnosis was not found.");
            Visit visit = visitDiagnosis.Visit;
            // The save runs only after RemoveDx has completed.
            await _nbos.RemoveDx(visitDiagnosis, currentUser, visit);
            context.SaveChanges(true, 30, visit.CreateAuditString());
            return CommandResult.Success(true);
        }

        private static IEnumerable<VisitDiagnosis> Current(Visit visit)
        {
            // Rows marked IsDelete are left out, so a removed diagnosis drops out of both lists
            // this class returns.
            return visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>().Where(d => !d.IsDelete).OrderBy(d => d.DisplayOrder);
        }
    }
}
