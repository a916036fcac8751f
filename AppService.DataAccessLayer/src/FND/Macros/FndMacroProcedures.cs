/*
 * Adds a macro's procedures to a visit in two passes, first the entries flagged as performed (SPs)
 * and then the others (SOs), each pass going through AddProceduresAsync. Each pass skips
 * procedures already on the visit, rejects ones missing from the object context or tied to more
 * than one vaccine type, and creates the rest through the visit procedure service. Messages,
 * errors and duplicate warnings go into the lists held by the caller's MacroExecutionResultDto, so
 * both passes append to the same Errors and PreviouslyAddedMessages lists. Each newly created
 * procedure is linked to the visit's diagnoses, and a resolved lock is recorded on the visit only
 * when at least one procedure was added.
 */
using Neo.Core;
using AppService.Core.Repositories.FND.Macros;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Services.Users;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.FNC;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.VisitProcedures;
using AppService.Core.Models.Macros;
using System.Threading.Tasks;
using System.Collections.Generic;
using AppService.DataAccessLayer.FND.Macros;
using System;
using System.Linq;
using AppService.Frameworks.Validation;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Users.Settings;

namespace AppService.DataAccessLayer.FND.Macros
{
    /// <summary>
    /// Repository that handles all of the procedure-related aspects of macros
    /// </summary>
    public class FndMacroProcedures : IFndMacroProcedures
    {
        private readonly ICurrentUserContext currentUserContext;
        private readonly IFndMacroLocking fndMacroLocking;
        private readonly ISettingRepository settingRepository;
        private readonly IVisitProcedureService visitProcedureService;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="currentUserContext"></param>
        /// <param name="fndMacroLocking"></param>
        /// <param name="settingRepository"></param>
        /// <param name="visitProcedureService"></param>
        public FndMacroProcedures
        (
            ICurrentUserContext currentUserContext,
            ISettingRepository settingRepository,
            IVisitProcedureService visitProcedureService,
            IFndMacroLocking fndMacroLocking
        )
        {
            this.currentUserContext = currentUserContext;
            this.settingRepository = settingRepository;
            this.visitProcedureService = visitProcedureService;
            this.fndMacroLocking = fndMacroLocking;
        }

        /// <inheritdoc />
        public async Task ProcessProceduresAsync(CurrentUserDto currentUserDto, ObjectContext objectContext, Visit visit, ListMacro macro, MacroExecutionResultDto results)
        {
            // Lock type passed to CreateResolvedLock; it is only used when the procsAddedCount
            // check at the end passes.
            const string lockType = "MacroSPSO";

            int procsAddedCount = 0;

            // The IsPerformed filter splits the macro's procedures into two groups: true gives the
            // SP list, false gives the SO list, so each entry is handled by exactly one pass.
            var SPsToAdd = macro.ListMacroProcedureMacro.Find("IsPerformed = {0}", true);
            var SOsToAdd = macro.ListMacroProcedureMacro.Find("IsPerformed = {0}", false);

            if (SPsToAdd != null && SPsToAdd.Count > 0)
            {
                // SP successes go to SPsAddedMessages, while Errors and PreviouslyAddedMessages
                // are shared with the SO pass below.
                var spResult = await AddProceduresAsync(currentUserDto,objectContext, visit, SPsToAdd, results.SPsAddedMessages, results.Errors, results.PreviouslyAddedMessages, true);
                procsAddedCount += spResult.Count;
                // HasVaccineChanges is only ever set to true here, never reset, so a vaccine in
                // either pass leaves it true.
                if (spResult.HasVaccines) {
                    results.HasVaccineChanges = true;
                }
            }

            if (SOsToAdd != null && SOsToAdd.Count > 0)
            {
                var soResult = await AddProceduresAsync(currentUserDto,objectContext, visit, SOsToAdd, results.SOsAddedMessages, results.Errors, results.PreviouslyAddedMessages, false);
                procsAddedCount += soResult.Count;
                if (soResult.HasVaccines) {
                    results.HasVaccineChanges = true;
                }
            }

            // Counts only procedures actually created: with two SPs skipped as existing and one SO
            // created, the count is 1 and the lock is written; if every entry was skipped or
            // failed, no lock is created.
            if (procsAddedCount > 0)
            {
                fndMacroLocking.CreateResolvedLock(visit.VisitUid, lockType);
            }
        }

        /// <summary>
        /// Adds procedures from a macro to a visit, either SPs, or SOs
        /// </summary>
        /// <param name="visit"></param>
        /// <param name="procedures"></param>
        /// <param name="resultMessageList"></param>
        /// <param name="errors"></param>
        /// <param name="warningsForPreviouslyAdded"></param>
        /// <param name="isPerformed"></param>
        private async Task<MacroAddProceduresResultDto> AddProceduresAsync(CurrentUserDto currentUserDto, ObjectContext objectContext, Visit visit, IEntityObjectList<ListMacroProcedure> procedures, List<string> resultMessageList, List<string> errors, List<string> warningsForPreviouslyAdded, bool isPerformed)
        {
            // Holds only successfully created visit procedures; it drives both the autolinking and
            // the returned Count.
            var procsAdded = new List<VisitProcedure>();
            var result = new MacroAddProceduresResultDto();
            
            foreach (ListMacroProcedure procedure in procedures)
            {
                // Matching is on procedure and performed flag together, so an existing SO of the
                // same procedure does not block adding it as an SP.
                if (ProcedureAlreadyExists(visit, procedure, isPerformed))
                {
                    string prefix = isPerformed ? "SP" : "SO";
                    prefix += " (" + procedure.Procedure.Code + ") " + procedure.Procedure.ShortDescription;
                    warningsForPreviouslyAdded.Add(prefix);
                }
                else
                {
                    var procGuid = procedure.ProcedureUid;
                    // The procedure is looked up in the object context by its uid; a null result
                    // means it cannot be resolved, so an error is recorded and the loop moves to
                    // the next entry.
                    var procCache = Neo.Extensions.ObjectContextExtensions.GetObject<ListProcedure>(objectContext, procGuid);
                    if (procCache == null)
                    {
                        var errorMsg = @"Unable to add """ + " (" + procedure.Procedure.Code + ") "
                            + procedure.Procedure.ShortDescription
                            + @""". Procedure not defined.";
                        errors.Add(errorMsg);
                        continue;
                    }

                    // Zero vaccine types lets the procedure be added normally, exactly one is
                    // passed through and flags HasVaccines, and more than one is rejected because
                    // the macro has no way to choose among them.
                    var typeOfVaccines = procCache.GetTypeOfVaccinesRelatedToProcedure();
                    if (typeOfVaccines.Any())
                    {
                        if (typeOfVaccines.Count() > 1)
                        {
                            var errorMsg = @"Unable to add """ + " (" + procedure.Procedure.Code + ") "
                                + procedure.Procedure.ShortDescription
                                + @""". Please order from SO/SP and select which type of vaccine.";
                            errors.Add(errorMsg);
                            continue;
                        }
                        else
                        {
                            result.HasVaccines = true;
                        }
                    }

                    var createRequestDto = new VisitProcedureCreateRequestDto();

                    // Duplicates are allowed at creation because the ProcedureAlreadyExists check
                    // above has already screened out matching non-deleted procedures;
                    // TypeOfVaccines carries the zero-or-one list from the check above.
                    createRequestDto.CreateDto =  new VisitProcedureCreateDto()
                    {
                        IsAllowDuplicates = true,
                        IsPerformed = isPerformed,
                        TypeOfVaccines = typeOfVaccines
                    };
                    createRequestDto.Procedure = new ProcedureDto()
                    {
                        ProcedureId = procedure.ProcedureUid,
                        ShortDescription = procedure.Procedure.ShortDescription,
                    };

                    // Settings are fetched for the user in currentUserContext, not from
                    // currentUserDto, and the call is repeated for every procedure that reaches
                    // this point.
                    var userSettings = settingRepository.GetUserSettings(currentUserContext.CurrentUser.UserId, false, false);

                    CommandResult<CreatedVisitProcedure> result2 = await visitProcedureService.CreateVisitProcedure(objectContext, currentUserDto, userSettings,  visit, createRequestDto);

                    // A failed creation records the service's error description and is neither
                    // counted nor linked.
                    if (result2.IsSuccess == false)
                    {
                        var errorMsg = "Failed to add procedure (" + procedure.Procedure.Code + ") " + procedure.Procedure.ShortDescription + " Error=" + result2.GetErrorDescription();
                        errors.Add(errorMsg);
                    }
                    else
                    {
                        // The success message is built from the created record's procedure rather
                        // than the macro entry.
                        var procAdded = result2.Result.VisitProcedure;
                        var procedureDetails = procAdded.Procedure;
                        string prefix = isPerformed ? "SP" : "SO";
                        resultMessageList.Add(prefix + " (" + procedureDetails.Code + ") " + procedureDetails.ShortDescription);
                        procsAdded.Add(procAdded);
                    }
                }
            }

            // Runs once after the loop; with an empty list it creates nothing.
            AutolinkProcedures(objectContext, visit, procsAdded);

            // Count reflects only procedures created in this pass, not those skipped as duplicates
            // or rejected.
            result.Count = procsAdded.Count;
            return result;
        }

        /// <summary>
        /// Auto-links procedures to diagnoses
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="visit"></param>
        /// <param name="procsToLink"></param>
        private void AutolinkProcedures(ObjectContext objectContext, Visit visit, List<VisitProcedure> procsToLink)
        {
            // Insert relations
            var existingDx = visit.VisitDiagnosisVisit.GetReadOnlyList();
            // Every new procedure is paired with every diagnosis already on the visit, so two new
            // procedures and three diagnoses give up to six links.
            VisitProcedureDiagnosisFactory visitProcDiagFactory = new VisitProcedureDiagnosisFactory(objectContext);
            foreach (VisitProcedure proc in procsToLink)
            {
                foreach (VisitDiagnosis visitDiag in existingDx)
                {
                    // An existing link for the same diagnosis and procedure is left alone, so
                    // repeated runs do not create duplicate pairs.
                    if (visitProcDiagFactory.FindFirst("VisitDiagnosisUid = {0} and VisitProcedureUid = {1}", visitDiag.VisitDiagnosisUid, proc.VisitProcedureUid) == null)
                    {
                        // The link copies the diagnosis's DisplayOrder so linked procedures follow
                        // the visit's diagnosis ordering; no save is issued in this method.
                        var visitProcDiag = visitProcDiagFactory.CreateObject();
                        visitProcDiag.VisitDiagnosisUid = visitDiag.VisitDiagnosisUid;
                        visitProcDiag.VisitProcedureUid = proc.VisitProcedureUid;
                        visitProcDiag.DisplayOrder = visitDiag.DisplayOrder;
                    }
                }
            }
        }

        /// <summary>
        /// Does the procedure already exist in the visit being added to by the macro.
        /// </summary>
        /// <param name="visit"></param>
        /// <param name="procedure"></param>
        /// <param name="isPerformed"></param>
        /// <returns></returns>
        private bool ProcedureAlreadyExists(Visit visit, ListMacroProcedure procedure, bool isPerformed)
        {
            // Entries marked IsDelete are ignored, so a procedure removed from the visit can be
            // added again by the macro.
            var existingVisitProcedure =
                visit.VisitProcedureVisit.FindFirst(
                    @"ProcedureUid = {0} and IsPerformed = {1} and IsDelete = {2}",
                    procedure.ProcedureUid,
                    isPerformed,
                    false);

            return existingVisitProcedure != null;
        }
    }
}
