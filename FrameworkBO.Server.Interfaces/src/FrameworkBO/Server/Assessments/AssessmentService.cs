/*
 * Reads and changes the assessment forms of a visit through Neo factories on the caller's
 * ObjectContext, returning each outcome as a CommandResult in an already completed Task. A missing
 * visit, form or template becomes a failure result with a message rather than an exception.
 * Carrying forward builds a new VisitAssessmentForm, then asks FndVisitProcedureService to add the
 * layout's procedures and IVisitProcedureService whether each added one concerns a vaccine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.FND.VisitAssessment;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.FND;
using FrameworkBO.Server.Interfaces.Assessments;
using Neo.Core;

namespace FrameworkBO.Server.Assessments
{
    /// <summary>
    /// The assessment forms of a visit (VisitAssessmentForm) as the note's assessment tile reads and changes them:
    /// listed, removed, laid out by the form's formatting template (ViewRPNAssessmentForm, as the desktop's note
    /// printout takes it) and carried forward to another visit as the desktop's follow-up carries an earlier visit's
    /// form, with the performed procedures of the form's layout (RelFormLayoutProcedure). Nothing here saves.
    /// </summary>
    public class AssessmentService : IAssessmentService
    {
        /// <summary>
        /// Creates the visit procedures MoveForwardAsync adds for a layout.
        /// </summary>
        private readonly FndVisitProcedureService _visitProcedureService;
        private readonly IVisitProcedureService _procedureService;

        public AssessmentService(FndVisitProcedureService visitProcedureService, IVisitProcedureService procedureService)
        {
            _visitProcedureService = visitProcedureService;
            _procedureService = procedureService;
        }

        /// <summary>
        /// Forms come back ordered by DisplayOrder; an unknown visitId is a failure, not an empty
        /// list.
        /// </summary>
        public Task<CommandResult<VisitAssessmentDtos>> GetAssessmentsAsync(ObjectContext context, Guid visitId)
        {
            Visit visit = new VisitFactory(context).FindObject(visitId);
            if (visit == null)
                return Task.FromResult(CommandResult.Failure<VisitAssessmentDtos>("visitId is invalid"));
            return Task.FromResult(CommandResult.Success(new VisitAssessmentDtos
            {
                VisitId = visitId,
                Assessments = visit.VisitAssessmentFormVisit.Cast<VisitAssessmentForm>().OrderBy(f => f.DisplayOrder).Select(Map).ToList()
            }));
        }

        /// <summary>A form of a restricted or completed visit stays; otherwise it leaves the visit.</summary>
        public Task<CommandResult<AssessmentDeleteResultDto>> DeleteAssessmentAsync(ObjectContext objectContext, AssessmentDeleteParams deleteParams)
        {
            VisitAssessmentForm form = new VisitAssessmentFormFactory(objectContext).FindObject(deleteParams.VisitAssessmentFormId);
            if (form == null)
                return Task.FromResult(CommandResult.Failure<AssessmentDeleteResultDto>("The assessment was not found."));
            // A null RestrictedVisitUids means no visit is restricted.
            if (deleteParams.RestrictedVisitUids != null && deleteParams.RestrictedVisitUids.Contains(form.VisitUid))
                return Task.FromResult(CommandResult.Failure<AssessmentDeleteResultDto>("The visit is restricted."));
            // A form whose Visit is null skips the completed check and is deleted.
            if (form.Visit != null && form.Visit.IsCompleted)
                return Task.FromResult(CommandResult.Failure<AssessmentDeleteResultDto>("The assessment of a completed visit can't be removed."));
            form.Delete();
            // The Warnings list returned on success is always empty.
            return Task.FromResult(CommandResult.Success(new AssessmentDeleteResultDto { Warnings = new List<string>() }));
        }

        /// <summary>
        /// The template is read from the ViewRPNAssessmentForm with the form's uid, and the
        /// generator receives the form's visit uid and that template uid.
        /// </summary>
        public Task<CommandResult<ViewAssessmentDto>> GetAssessmentDocumentByFormattingTemplateAsync(ObjectContext oc, IDBContext dbContext, ITemplateGenerator templateGenerator, Guid visitAssessmentFormUid)
        {
            VisitAssessmentForm form = new VisitAssessmentFormFactory(oc).FindObject(visitAssessmentFormUid);
            if (form == null)
                return Task.FromResult(CommandResult.Failure<ViewAssessmentDto>("The assessment was not found."));
            Guid templateUid = new ViewRPNAssessmentFormFactory(oc).FindObject(visitAssessmentFormUid)?.FormattingTemplateUid ?? Guid.Empty;
            // A missing view row and a view row with an empty template uid end in the same
            // failure.
            if (templateUid == Guid.Empty)
                return Task.FromResult(CommandResult.Failure<ViewAssessmentDto>("The assessment form has no formatting template."));
            // Only NotSupportedException from the generator becomes a failure result; any other
            // exception propagates to the caller.
            try
            {
                return Task.FromResult(CommandResult.Success(new ViewAssessmentDto
                {
                    VisitAssessmentId = visitAssessmentFormUid,
                    Name = form.Name,
                    Html = templateGenerator.GenerateHtmlFromTemplate(dbContext, form.VisitUid, templateUid)
                }));
            }
            catch (NotSupportedException ex)
            {
                return Task.FromResult(CommandResult.Failure<ViewAssessmentDto>(ex.Message));
            }
        }

        public CommandResult<HistoricalVisitAssessmentDtos> GetHistoricalAssessments(ObjectContext context, Guid patientId, Guid visitId)
        {
            // Takes the forms of every other visit of the patient, newest visit first and by
            // DisplayOrder within a visit: visits on 10 March and 3 March list the 10 March forms
            // first.
            var forms = new VisitFactory(context).Find("PatientUid = {0}", patientId).Cast<Visit>().Where(v => v.VisitUid != visitId)
                .OrderByDescending(v => v.VisitDate.DateTime)
                .SelectMany(v => v.VisitAssessmentFormVisit.Cast<VisitAssessmentForm>().OrderBy(f => f.DisplayOrder));
            return new HistoricalVisitAssessmentDtos { Assessments = forms.Select(Map).ToList() };
        }

        /// <summary>
        /// The form goes onto the target visit as a new form of the same layout, data and text (not when the visit
        /// holds that layout already), with each performed procedure of the layout the visit lacks.
        /// </summary>
        public Task<CommandResult<AssessmentMoveForwardResultDto>> MoveForwardAsync(ObjectContext objectContext, AssessmentMoveForwardParams moveForwardParams)
        {
            AssessmentMoveForwardDto dto = moveForwardParams.MoveForwardDto;
            VisitAssessmentForm from = new VisitAssessmentFormFactory(objectContext).FindObject(dto.FromVisitAssessmentFormId);
            Visit visit = new VisitFactory(objectContext).FindObject(dto.ToVisitId);
            // Checks run in order: both records exist, the target is not restricted, the target is
            // not completed; the source form's visit is not checked.
            if (from == null || visit == null)
                return Task.FromResult(CommandResult.Failure<AssessmentMoveForwardResultDto>("The assessment or the visit was not found."));
            // Copied once into a non-null list that both the restricted check and
            // CreateVisitProcedure use.
            List<Guid> restricted = moveForwardParams.RestrictedVisitUids?.ToList() ?? new List<Guid>();
            if (restricted.Contains(visit.VisitUid))
                return Task.FromResult(CommandResult.Failure<AssessmentMoveForwardResultDto>("The visit is restricted."));
            if (visit.IsCompleted)
                return Task.FromResult(CommandResult.Failure<AssessmentMoveForwardResultDto>("The visit is completed."));

            var warnings = new List<string>();
            var result = new AssessmentMoveForwardResultDto { SPsAddedMessages = new List<string>(), Warnings = warnings };
            // Duplicates are judged by layout (AssessmentFormUid), not name; a duplicate only adds
            // a warning, and the procedures below are still added.
            if (visit.VisitAssessmentFormVisit.FindFirst("AssessmentFormUid = {0}", from.AssessmentFormUid) != null)
            {
                warnings.Add("The visit has the assessment " + from.Name + " already.");
            }
            else
            {
                VisitAssessmentForm form = new VisitAssessmentFormFactory(objectContext).CreateObject();
                form.VisitUid = visit.VisitUid;
                form.AssessmentFormUid = from.AssessmentFormUid;
                form.GroupingUid = from.GroupingUid;
                form.Name = from.Name;
                form.Data = from.Data;
                form.Text = from.Text;
                // The new DisplayOrder is the form count the visit's collection reports here,
                // which GetAssessmentsAsync sorts by.
                form.DisplayOrder = visit.VisitAssessmentFormVisit.Count;
                form.LastModifiedByUid = moveForwardParams.CurrentUser.UserUid;
                form.LastModifiedDate = DateTime.Now;
                result.AssessmentAdded = true;
            }
            // Procedures come from the source form's layout whether or not the form itself was
            // added.
            foreach (RelFormLayoutProcedure link in new RelFormLayoutProcedureFactory(objectContext).Find("FormLayoutUid = {0}", from.AssessmentFormUid).Cast<RelFormLayoutProcedure>())
            {
                // Skipped only when the visit already has the procedure performed and not deleted;
                // an unperformed or deleted one does not count.
                if (visit.VisitProcedureVisit.Cast<VisitProcedure>().Any(p => !p.IsDelete && p.IsPerformed && p.ProcedureUid == link.ProcedureUid))
                    continue;
                CommandResult<VisitProcedure> added = _visitProcedureService.CreateVisitProcedure(objectContext, restricted, moveForwardParams.CurrentUser,
                    moveForwardParams.CurrentUserSettings, visit, link.ProcedureUid, null, Guid.Empty, true, false);
                // A failed add becomes a warning and the loop continues, so the overall result
                // still succeeds.
                if (added.IsFailure)
                {
                    warnings.Add(added.GetValidationResultErrorMessages());
                    continue;
                }
                result.SPsAddedMessages.Add("Added " + added.Result.Code + " " + added.Result.Name);
                // |= keeps HasVaccineChanges true once any added procedure relates to a vaccine.
                result.HasVaccineChanges |= _procedureService.IsProcedureRelatedToVaccine(objectContext, link.ProcedureUid);
            }
            // Succeeds even when nothing was added; callers tell from AssessmentAdded,
            // SPsAddedMessages and Warnings.
            return Task.FromResult(CommandResult.Success(result));
        }

        /// <summary>
        /// VisitDate is null when the form's Visit is null; Date carries the last modification
        /// time, not the visit date.
        /// </summary>
        private static VisitAssessmentDto Map(VisitAssessmentForm form)
        {
            return new VisitAssessmentDto
            {
                VisitAssessmentId = form.VisitAssessmentFormUid,
                VisitId = form.VisitUid,
                VisitDate = form.Visit?.VisitDate.DateTime,
                Name = form.Name,
                Data = form.Data,
                Text = form.Text,
                DisplayOrder = form.DisplayOrder,
                Date = form.LastModifiedDate
            };
        }
    }
}
