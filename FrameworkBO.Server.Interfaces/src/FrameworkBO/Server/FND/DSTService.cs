/*
 * Serves the note's decision support tile for one visit diagnosis. The reads return the patient's
 * newest observation values up to the visit's day, and the orders that are linked to the diagnosis
 * or still open on other visits, through the visit procedure service. The text updates write the
 * diagnosis's own fields, or the problem's persistent note keyed by its grouping id, or, through
 * the care plan service, the goal, intervention and goal review texts. The writes made here first
 * look up their visit diagnosis and fail without saving when it is missing. They then save the
 * caller's ObjectContext with an audit string for the diagnosis's visit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.DST;
using AppService.Core.Models.FND.FndPatientCarePlan;
using AppService.Core.Models.FND.FndVisitProcedure;
using AppService.Core.Models.Security;
using AppService.Core.Models.Users.Settings;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using FrameworkBO.Server.CarePlan.Interfaces;
using FrameworkBO.Server.Interfaces.FND;
using Neo.Core;

namespace FrameworkBO.Server.FND
{
    /// <summary>
    /// The note's decision support tile (a diagnosis of the visit under a Dx tile configuration, ListDxTileConfiguration):
    /// the configuration's observation items with the patient's last values, the diagnosis's orders (the visit
    /// procedures linked to it, through the note's visit procedure service) and its texts: the assessment (the
    /// diagnosis's notes), the plan (DxPlanHTML, which the desktop's plan tile shows merged from the visit comment's
    /// DSTComment until the visit completes), the problem story (the problem's persistent note) and the problem's care
    /// plan goal, intervention and goal review. The changing calls save the caller's context.
    /// </summary>
    public class DSTService : IDSTService
    {
        /// <summary>
        /// Procedure reads, adds, edits and deletes all go through this service. AddVisitProcedure
        /// then links the result to the diagnosis itself.
        /// </summary>
        private readonly IFndVisitProcedureService _visitProcedureService;
        /// <summary>
        /// Used only by the three care plan text updates.
        /// </summary>
        private readonly IServerFndCarePlanService _carePlanService;

        public DSTService(IFndVisitProcedureService visitProcedureService, IServerFndCarePlanService carePlanService)
        {
            _visitProcedureService = visitProcedureService;
            _carePlanService = carePlanService;
        }

        /// <summary>The configuration's observation items (RelObservationItemDxTileConfiguration), each with the patient's last value up to the visit's day.</summary>
        public CommandResult<IList<DstObservationDto>> GetObservation(ObjectContext objectContext, Guid patientId, Guid visitId, List<Guid> restrictedVisitUids, Guid dstConfigId)
        {
            // An unknown configuration id fails before any visit or value is read.
            ListDxTileConfiguration config = new ListDxTileConfigurationFactory(objectContext).FindObject(dstConfigId);
            if (config == null)
                return CommandResult.Failure<IList<DstObservationDto>>("dstConfigId is invalid");
            // An unknown visit gives null, and LastValue then applies no date limit.
            Visit visit = objectContext.GetObject<Visit>(visitId);
            var observations = new List<DstObservationDto>();
            foreach (RelObservationItemDxTileConfiguration rel in config.RelObservationItemDxTileConfigurationDxTileConfiguration)
            {
                // Links without a loaded observation item are skipped rather than listed.
                if (rel.ObservationItem == null)
                    continue;
                // An item with no value still appears, with null values and a null date.
                ObservationValue last = LastValue(objectContext, patientId, visit, restrictedVisitUids, rel.ObservationItemUid);
                ObservationValue.ObservationValueStringDto value = last?.GetObservationValueStringDto();
                observations.Add(new DstObservationDto
                {
                    ObservationItemId = rel.ObservationItemUid,
                    Name = rel.ObservationItem.Name,
                    Value1 = value?.Value1,
                    Value2 = value?.Value2,
                    ValueDate = last?.ObservationOrder.PerformDateTime.DateTime
                });
            }
            return CommandResult.Success<IList<DstObservationDto>>(observations);
        }

        /// <summary>The ordered procedures of the diagnosis's visit that are linked to the diagnosis.</summary>
        public CommandResult<List<OrderServiceDetailDto>> GetCurrentOutStandingOrders(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, TokenType currentUserTokenType,
            CurrentUserDPNSettingsDto userSettingsDto, Guid dstConfigId, Guid visitDiagnosisId)
        {
            VisitDiagnosis visitDiagnosis = new VisitDiagnosisFactory(objectContext).FindObject(visitDiagnosisId);
            if (visitDiagnosis == null)
                return CommandResult.Failure<List<OrderServiceDetailDto>>("visitDiagnosisId is invalid");
            // All of the visit's current procedures are read, then filtered here.
            CommandResult<IList<OrderServiceDetailDto>> ordered = _visitProcedureService.GetCurrentVisitProcedures(objectContext, visitDiagnosis.VisitUid, userSettingsDto, false,
                user.UserUid, currentUserTokenType);
            if (ordered.IsFailure)
                return CommandResult.Failure<List<OrderServiceDetailDto>>(ordered.ValidationResult);
            // Keeps the procedures whose VisitDiagnosisIds contain this diagnosis. The list
            // converts implicitly into the method's CommandResult type.
            return ordered.Result.Where(o => o.VisitDiagnosisIds.Contains(visitDiagnosisId)).ToList();
        }

        /// <summary>The patient's open orders (not performed, not yet resulted) of the other visits.</summary>
        public CommandResult<List<OutstandingOrderDetailDto>> GetOutstandingOrders(ObjectContext objectContext, Guid patientId, Guid excludeVisitId, Guid dstConfigId)
        {
            // Reads all of the patient's outstanding orders, then drops those of the excluded
            // visit. Passing the current visit leaves only the other visits' orders.
            CommandResult<IList<OutstandingOrderDetailDto>> orders = _visitProcedureService.GetOutstandingOrders(objectContext, patientId, false);
            if (orders.IsFailure)
                return CommandResult.Failure<List<OutstandingOrderDetailDto>>(orders.ValidationResult);
            return orders.Result.Where(o => o.VisitId != excludeVisitId).ToList();
        }

        /// <summary>The diagnosis's assessment: its notes (VisitDiagnosis.NotesHTML).</summary>
        public CommandResult<DstDxTextDto> UpdateAssessment(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, Guid dstConfigId, DstDxTextDto dxTextDto)
        {
            VisitDiagnosis visitDiagnosis = FindDiagnosis(objectContext, dxTextDto);
            if (visitDiagnosis == null)
                return CommandResult.Failure<DstDxTextDto>("The visit diagnosis was not found.");
            // The new text replaces the notes whole. The stamp below records who changed them and
            // when, before the save.
            visitDiagnosis.NotesHTML = dxTextDto.Text;
            Modified(visitDiagnosis, user);
            // Saved with an audit string for the diagnosis's visit, as the other writes here are.
            objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitDiagnosis.VisitUid));
            return Map(visitDiagnosis, visitDiagnosis.NotesHTML);
        }

        /// <summary>
        /// The diagnosis's plan (DxPlanHTML); the visit's last comment takes the plans of all its diagnoses as its DST
        /// comment, each under the diagnosis's name as the visit diagnosis plan route writes one.
        /// </summary>
        public CommandResult<DstDxTextDto> UpdateDxPlan(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, Guid dstConfigId, DstDxTextDto dxTextDto)
        {
            VisitDiagnosis visitDiagnosis = FindDiagnosis(objectContext, dxTextDto);
            if (visitDiagnosis == null)
                return CommandResult.Failure<DstDxTextDto>("The visit diagnosis was not found.");
            visitDiagnosis.DxPlanHTML = dxTextDto.Text;
            Modified(visitDiagnosis, user);
            Visit visit = visitDiagnosis.Visit;
            // The whole DST comment is rebuilt on every plan edit from the non-deleted diagnoses
            // that have a plan, in DisplayOrder. Example: "Asthma" with plan "Use inhaler" and
            // "Gout" with no plan give "<p><h4>Asthma</h4><p>Use inhaler</p></p>".
            List<string> plans = visit.VisitDiagnosisVisit.Cast<VisitDiagnosis>().Where(d => !d.IsDelete && !string.IsNullOrEmpty(d.DxPlanHTML)).OrderBy(d => d.DisplayOrder)
                .Select(d => "<p><h4>" + d.Name + "</h4><p>" + d.DxPlanHTML + "</p></p>").ToList();
            // When no diagnosis has a plan, the comment is set to null rather than an empty
            // string.
            VisitComment.GetLastVisitComment(objectContext, visit, user.UserUid, true).DSTCommentHTML = plans.Count == 0 ? null : string.Concat(plans);
            objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visit.VisitUid));
            return Map(visitDiagnosis, visitDiagnosis.DxPlanHTML);
        }

        /// <summary>The story of the diagnosis's problem: the problem's persistent note (PatientPersistentNoteHistory), as of the visit's date.</summary>
        public CommandResult<DstDxTextDto> UpdateProblemStory(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, Guid dstConfigId, DstDxTextDto dxTextDto)
        {
            VisitDiagnosis visitDiagnosis = FindDiagnosis(objectContext, dxTextDto);
            // A diagnosis with no problem link (Guid.Empty), or one linked to a missing row, fails
            // before any note is written.
            PatientProblemDiagnosisHistory problem = visitDiagnosis == null || visitDiagnosis.PatientProblemDiagnosisHistoryUid == Guid.Empty ? null
                : new PatientProblemDiagnosisHistoryFactory(objectContext).FindObject(visitDiagnosis.PatientProblemDiagnosisHistoryUid);
            if (problem == null)
                return CommandResult.Failure<DstDxTextDto>("The visit diagnosis has no problem on the patient's list.");
            // The note utility works at the visit's date, not at today's date.
            var utility = new PersistentNoteHistoryUtility(problem.PatientUid, visitDiagnosis.Visit.VisitDate, objectContext);
            // The note is keyed by the problem's GroupingUid, so it stays with the problem's group
            // across history rows. Replace in ActiveProblemService carries that id onto a
            // replacement row.
            PatientPersistentNoteHistory note = utility.AddPersistentNote(PatientPersistentNoteHistory.DataTypeIds.ProblemDiagnosis, problem.GroupingUid, Guid.Empty,
                dxTextDto.Text, StringConverts.StringFormatType.HTMLFormat);
            objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitDiagnosis.VisitUid));
            // The answer carries the note's stored HTML text.
            return Map(visitDiagnosis, note.NotesHTML);
        }

        /// <summary>Adds the procedure to the diagnosis's visit through the note's visit procedure service and links it to the diagnosis; saves.</summary>
        public CommandResult<DstDxTextDto> AddVisitProcedure(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, CurrentUserSettingsDto currentUserSettings, Guid dstConfigId,
            DstAddVisitProcedureDxDto addVisitProcedureDx)
        {
            // A null request or an unknown diagnosis id fails before any procedure is added.
            VisitDiagnosis visitDiagnosis = addVisitProcedureDx == null ? null : new VisitDiagnosisFactory(objectContext).FindObject(addVisitProcedureDx.VisitDiagnosisId);
            if (visitDiagnosis == null)
                return CommandResult.Failure<DstDxTextDto>("The visit diagnosis was not found.");
            CommandResult<CreatedVisitProcedureResultDto> added = _visitProcedureService.AddVisitProcedure(objectContext, restrictedVisitUids, user, currentUserSettings,
                visitDiagnosis.VisitUid, addVisitProcedureDx.VisitProcedure, dstConfigId);
            if (added.IsFailure)
                return CommandResult.Failure<DstDxTextDto>(added.ValidationResult);
            // Reloads the created procedure by the id the service returns, so its existing
            // diagnosis links can be read.
            VisitProcedure visitProcedure = new VisitProcedureFactory(objectContext).FindObject(added.Result.VisitProcedure.Id.Value);
            var links = visitProcedure.VisitProcedureDiagnosisVisitProcedure.Cast<VisitProcedureDiagnosis>().ToList();
            // A link is made only when the procedure is not yet linked to this diagnosis, so a
            // repeated call adds no duplicate. The save below runs only in that case.
            if (links.All(l => l.VisitDiagnosisUid != visitDiagnosis.VisitDiagnosisUid))
            {
                VisitProcedureDiagnosis link = new VisitProcedureDiagnosisFactory(objectContext).CreateObject();
                link.VisitProcedureUid = visitProcedure.VisitProcedureUid;
                link.VisitDiagnosisUid = visitDiagnosis.VisitDiagnosisUid;
                // The new link goes after the existing ones: with two links already present it
                // gets DisplayOrder 2.
                link.DisplayOrder = links.Count;
                link.LastModifiedDate = DateTime.Now;
                objectContext.SaveChanges(true, 30, objectContext.CreateAuditString(visitDiagnosis.VisitUid));
            }
            // The answer carries the diagnosis's plan text, not the procedure.
            return Map(visitDiagnosis, visitDiagnosis.DxPlanHTML);
        }

        public CommandResult<OrderServiceDetailDto> EditVisitProcedure(ObjectContext objectContext, Guid dstConfigId, OrderServiceDetailDto visitProcedure)
        {
            // Passed straight on to the visit procedure service.
            return _visitProcedureService.EditVisitProcedure(objectContext, visitProcedure);
        }

        public CommandResult<DeletedVisitProcedureResultDto> DeleteVisitProcedure(ObjectContext objectContext, List<Guid> restrictedVisitUids, CurrentUserDto user, Guid dstConfigId, OrderServiceDetailDto visitProcedure)
        {
            // Passed straight on to the visit procedure service, with the user and the restricted
            // visits.
            return _visitProcedureService.DeleteVisitProcedure(objectContext, restrictedVisitUids, user, visitProcedure);
        }

        /// <summary>Fills each goal's observation name (when it has none) and the patient's last value of its item, up to the visit's day when a visit is given.</summary>
        public IList<FndObservationGoalDto> PopulateFndObservationGoalDto(ObjectContext objectContext, Guid patientUid, Guid? visitUid, IList<Guid> restrictedVisitUids,
            IList<FndObservationGoalDto> listObservationGoal)
        {
            // Without a visit id, no date limit applies to the last values.
            Visit visit = visitUid.HasValue ? objectContext.GetObject<Visit>(visitUid.Value) : null;
            // A null list loops over nothing, and the null is returned as given. Otherwise the
            // goals are changed in place and the same list is returned.
            foreach (FndObservationGoalDto goal in listObservationGoal ?? new List<FndObservationGoalDto>())
            {
                // A name already present is kept. Only a missing name is looked up, and it stays
                // null for an unknown item.
                goal.ObservationName = goal.ObservationName ?? new ListObservationItemFactory(objectContext).FindObject(goal.ObservationItemUid)?.Name;
                ObservationValue last = LastValue(objectContext, patientUid, visit, restrictedVisitUids, goal.ObservationItemUid);
                goal.LastValue = last?.GetObservationValueStringDto().Value1;
                goal.LastValueDate = last?.ObservationOrder.PerformDateTime.DateTime;
            }
            return listObservationGoal;
        }

        public CommandResult<DstDxTextDto> UpdateDstGoalText(ObjectContext oc, Guid patientUid, Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, CurrentUserDto user,
            IList<Guid> restrictedVisitUids, FndGoalTextDto goalTextDto)
        {
            // Once the care plan service succeeds, the answer echoes the text that was sent;
            // nothing is read back.
            return CarePlanText(_carePlanService.UpdateFndDxGoalText(oc, patientUid, problemDxHistoryUid, visitUid, user.UserUid, restrictedVisitUids, goalTextDto),
                problemDxHistoryUid, goalTextDto.goalText);
        }

        public CommandResult<DstDxTextDto> UpdateDstInterventionText(ObjectContext oc, Guid patientUid, Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, CurrentUserDto user,
            IList<Guid> restrictedVisitUids, FndInterventionTextDto interventionTextDto)
        {
            return CarePlanText(_carePlanService.UpdateFndDxIntervention(oc, patientUid, problemDxHistoryUid, visitUid, user.UserUid, restrictedVisitUids, interventionTextDto),
                problemDxHistoryUid, interventionTextDto.interventionText);
        }

        public CommandResult<DstDxTextDto> UpdateDstGoalReviewText(ObjectContext oc, Guid patientUid, Guid dstConfigId, Guid problemDxHistoryUid, Guid visitUid, CurrentUserDto user,
            IList<Guid> restrictedVisitUids, FndGoalReviewTextDto goalReviewTextDto)
        {
            return CarePlanText(_carePlanService.UpdateFndDxGoalReview(oc, patientUid, problemDxHistoryUid, visitUid, user.UserUid, restrictedVisitUids, goalReviewTextDto),
                problemDxHistoryUid, goalReviewTextDto.goalReviewText);
        }

        /// <summary>
        /// The patient's newest value of the item on an order that is not struck out, nor of a restricted visit, nor
        /// performed after the visit's day.
        /// </summary>
        private static ObservationValue LastValue(ObjectContext objectContext, Guid patientUid, Visit visit, IList<Guid> restrictedVisitUids, Guid observationItemUid)
        {
            // The limit is midnight after the visit's day, so values performed at any time that
            // day count. Example: a visit at 14:30 on day D gives an end of 00:00 on day D+1. No
            // visit gives DateTime.MaxValue, which sets no limit.
            DateTime end = visit == null ? DateTime.MaxValue : visit.VisitDate.DateTime.Date.AddDays(1);
            // The query selects by item and patient. Deleted orders, later dates and restricted
            // visits are filtered in memory, and then the newest perform time wins. A null
            // restricted list excludes no visit.
            return new ObservationValueFactory(objectContext).Find("ObservationItemUid = {0} AND ObservationOrder.PatientUid = {1}", observationItemUid, patientUid)
                .Where(v => v.ObservationOrder != null && !v.ObservationOrder.IsDelete && v.ObservationOrder.PerformDateTime.DateTime < end
                    && (restrictedVisitUids == null || !restrictedVisitUids.Contains(v.ObservationOrder.VisitUid)))
                .OrderByDescending(v => v.ObservationOrder.PerformDateTime.DateTime)
                .FirstOrDefault();
        }

        private static VisitDiagnosis FindDiagnosis(ObjectContext objectContext, DstDxTextDto dxTextDto)
        {
            // A null request is treated like an unknown id.
            return dxTextDto == null ? null : new VisitDiagnosisFactory(objectContext).FindObject(dxTextDto.VisitDiagnosisId);
        }

        private static void Modified(VisitDiagnosis visitDiagnosis, CurrentUserDto user)
        {
            // Stamps the user and the server's local time on the diagnosis before saving.
            visitDiagnosis.LastModifiedByUid = user.UserUid;
            visitDiagnosis.LastModifiedDate = DateTime.Now;
        }

        private static CommandResult<DstDxTextDto> CarePlanText(CommandResult<bool> saved, Guid problemDxHistoryUid, string text)
        {
            // A failure of the care plan service is passed on with its validation result.
            if (saved.IsFailure)
                return CommandResult.Failure<DstDxTextDto>(saved.ValidationResult);
            return new DstDxTextDto { ProblemDxHistoryId = problemDxHistoryUid, Text = text };
        }

        private static DstDxTextDto Map(VisitDiagnosis visitDiagnosis, string text)
        {
            // The problem id is the diagnosis's link as stored, which is Guid.Empty when it has
            // none.
            return new DstDxTextDto
            {
                VisitDiagnosisId = visitDiagnosis.VisitDiagnosisUid,
                ProblemDxHistoryId = visitDiagnosis.PatientProblemDiagnosisHistoryUid,
                Text = text
            };
        }
    }
}
