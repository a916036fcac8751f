/*
 * Both create paths, CreateVisitProcedure and CloneVisitProcedure, run through the private Create.
 * Create looks up the list procedure by uid, reruns the duplicate rule, has VisitProcedureCreation
 * build the item and then adds it to the patient's procedure history. Clone then copies the unit,
 * the four modifiers and, on request, the notes from the original onto the new item. Deletion is
 * passed straight to VisitProcedureDeletion. The lookup methods each load a ListProcedure or a
 * ProcedureHistoryUtility on the context they are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.VisitProcedures;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory;
using Neo.Core;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>
    /// The procedures of a visit: checked, created and cloned through the creation step, deleted through the
    /// deletion step, and the lookups the client asks before adding one. Nothing here saves: the caller's
    /// context does.
    /// </summary>
    public class VisitProcedureService : IVisitProcedureService
    {
        private readonly IDelegateSecurityService _delegateSecurityService;
        private readonly VisitProcedureCreation _creation;
        private readonly VisitProcedureDeletion _deletion;

        public VisitProcedureService(IDelegateSecurityService delegateSecurityService, VisitProcedureCreation creation, VisitProcedureDeletion deletion)
        {
            _delegateSecurityService = delegateSecurityService;
            _creation = creation;
            _deletion = deletion;
        }

        /// <summary>
        /// Carries only the uid, code and short description. Create looks procedures up by
        /// ProcedureId alone and uses the description only in its messages.
        /// </summary>
        public ProcedureDto ConvertToDto(ListProcedure procedure)
        {
            return new ProcedureDto { ProcedureId = procedure.ProcedureUid, Code = procedure.Code, ShortDescription = procedure.ShortDescription };
        }

        /// <summary>Refuses a procedure the visit already holds with the same performed flag unless duplicates are allowed.</summary>
        public ValidationResults IsCreateAllowed(Visit visit, VisitProcedureCreateValidationRequestDto request)
        {
            // Deleted items never count, and the performed flag is part of the match. Example: the
            // visit holds procedure X as ordered. Adding X as performed passes, but adding X as
            // ordered again fails unless IsAllowDuplicates is set.
            if (!request.IsAllowDuplicates && visit.VisitProcedureVisit.Cast<VisitProcedure>().Any(vp => !vp.IsDelete
                    && vp.ProcedureUid == request.Procedure.ProcedureId && vp.IsPerformed == request.IsServicePerformed))
                return ValidationResults.CreateFromError("The procedure " + request.Procedure.ShortDescription + " is already on the visit.");
            return new ValidationResults();
        }

        public Task<CommandResult<CreatedVisitProcedure>> CreateVisitProcedure(ObjectContext context, CurrentUserDto _user, CurrentUserSettingsDto _currentUserSettings, Visit _visit, VisitProcedureCreateRequestDto request)
        {
            // The work is synchronous; the result is wrapped in an already completed Task.
            return Task.FromResult(Create(context, _user, _visit, request.Procedure, request.CreateDto));
        }

        public Task<CommandResult<CreatedVisitProcedure>> CloneVisitProcedure(ObjectContext context, CurrentUserDto user, Visit visit, VisitProcedureCloneRequestDto request)
        {
            // The original is looked up in the same context as the new item. A missing original
            // fails before anything is created.
            VisitProcedure original = new VisitProcedureFactory(context).FindObject(request.OrigVisitProcedureId);
            if (original == null)
                return Task.FromResult(CommandResult.Failure<CreatedVisitProcedure>("The visit procedure to copy was not found."));
            CommandResult<CreatedVisitProcedure> result = Create(context, user, visit, request.OrigProcedure, request.CreateDto);
            // On failure nothing was created, and the result is returned untouched. On success the
            // copied fields are set on the object Create returned.
            if (result.IsSuccess)
            {
                VisitProcedure copy = result.Result.VisitProcedure;
                copy.Unit = original.Unit;
                copy.ProcedureModifier1Uid = original.ProcedureModifier1Uid;
                copy.ProcedureModifier2Uid = original.ProcedureModifier2Uid;
                copy.ProcedureModifier3Uid = original.ProcedureModifier3Uid;
                copy.ProcedureModifier4Uid = original.ProcedureModifier4Uid;
                // Without the flag, Notes keeps whatever VisitProcedure.Create gave the new item.
                if (request.CreateDto.IsCopyProcedureNotes)
                    copy.Notes = original.Notes;
            }
            return Task.FromResult(result);
        }

        private CommandResult<CreatedVisitProcedure> Create(ObjectContext context, CurrentUserDto user, Visit visit, ProcedureDto procedureDto, VisitProcedureCreateDto create)
        {
            // The dto's uid decides which procedure is used; its ShortDescription only feeds the
            // error texts.
            ListProcedure procedure = new ListProcedureFactory(context).FindObject(procedureDto.ProcedureId);
            if (procedure == null)
                return CommandResult.Failure<CreatedVisitProcedure>("The procedure " + procedureDto.ShortDescription + " was not found.");
            // The duplicate rule is rerun with the create request's own flags, so a caller that
            // never called IsCreateAllowed is still held to it.
            ValidationResults validation = IsCreateAllowed(visit, new VisitProcedureCreateValidationRequestDto
            {
                Procedure = procedureDto, IsAllowDuplicates = create.IsAllowDuplicates, IsServicePerformed = create.IsPerformed
            });
            if (!validation.IsValid)
                return CommandResult.Failure<CreatedVisitProcedure>(validation);
            // The history step must come after this line because it takes the newly built visit
            // procedure.
            VisitProcedure visitProcedure = _creation.Create(user, visit, procedure, create);
            // The procedure goes into the patient's procedure history, merged as the client's merge check decided.
            new ProcedureHistoryUtility(visit.PatientUid, visit.VisitUid, visit.VisitDate, context, create.RestrictedVisitIds, Guid.Empty).AddPatientProcedure(visitProcedure, create.PatientProcedureHistoryMergeDto);
            // Success hands back the unsaved VisitProcedure; CloneVisitProcedure edits it further
            // through this result.
            return CommandResult.Success(new CreatedVisitProcedure { VisitProcedure = visitProcedure });
        }

        public Tuple<bool, string> DeleteVisitProcedure(ObjectContext context, CurrentUserDto user, Visit visit, VisitProcedure visitProcedure, VisitProcedureDeleteRequestDto request)
        {
            // Restriction, order-status refusals and strike-out all happen in
            // VisitProcedureDeletion; this method adds nothing.
            return _deletion.Delete(context, user, visit, visitProcedure, request);
        }

        /// <summary>A procedure given as a medication (it names an FDB medication) is screened against allergies.</summary>
        public bool IsMedicationAllergyScreeningRequired(ObjectContext objectContext, Guid procedureUid, bool arg3)
        {
            ListProcedure procedure = new ListProcedureFactory(objectContext).FindObject(procedureUid);
            // An unknown uid gives false. Otherwise the answer is true only when the procedure's
            // FDB_MEDIDNull has a value.
            return procedure != null && procedure.FDB_MEDIDNull.HasValue;
        }

        public bool IsProcedureRelatedToVaccine(ObjectContext objectContext, Guid procedureUid)
        {
            ListProcedure procedure = new ListProcedureFactory(objectContext).FindObject(procedureUid);
            // An unknown uid gives false. A procedure with at least one related vaccine type gives
            // true.
            return procedure != null && procedure.GetTypeOfVaccinesRelatedToProcedure().Any();
        }

        /// <summary>
        /// For a performed procedure of a procedure history term: whether it completes an open order of that term
        /// in the patient's history (CreateVisitProcedure merges it there).
        /// </summary>
        public PatientProcedureHistoryMergeDto MergeHistoryRequiredOnAddPatientProcedure(ObjectContext objectContext, Visit visit, Guid procedureUid, bool isServicePerformed, List<Guid> restrictedVisitUids)
        {
            // Built with the same patient, visit, visit date, restricted visits and empty uid as
            // Create's history step, so both read the patient's history from the same starting
            // point.
            return new ProcedureHistoryUtility(visit.PatientUid, visit.VisitUid, visit.VisitDate, objectContext, restrictedVisitUids, Guid.Empty).PerformMergeOnAddProcedure(procedureUid, isServicePerformed);
        }
    }
}
