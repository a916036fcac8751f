/*
 * Applies stored clinical macros to a visit and serves the macro data the note editor reads and
 * writes. ExecuteMacroBackendAsync opens one object context and, for each macro, runs three steps
 * in order: it adds the macro's procedures, then its diagnoses, then a care-plan goal. All changes
 * are saved together at the end. Each step adds messages and errors to one shared
 * MacroExecutionResultDto instead of stopping, and records a resolved lock on the visit whenever
 * it changed something. The remaining public methods each open their own short-lived context and
 * pass the call to IFndMacroService.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Neo;
using Neo.Core;
using Neo.Extensions;
using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Encryption;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.Remote;
using cyviRix.Prm.Client;
using cyviRix.Prm.Facade;
using cyviRix.Prm.BusinessObject.Reports;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Server;
using InfrastructureModels = cyviRix.FrameworkBO.Models;
using cyviRix.FrameworkBO.Server.Base;
using AppService.Core.Locking;
using AppService.Core.Models.FND.Macros;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Core.Services.IMO;
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using AppService.Core.Models.FND;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Visits;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Repositories.Users.Settings;
using AppService.Core.Models.Medication;
using FrameworkBO.Server.Interfaces.FND;
using AppService.Core.Services.Movement;
using AppService.Core.Exceptions;
using cyviRix.FrameworkBO.Interfaces.FND.generated;
using cyviRix.Prm.BusinessObject.Server.Base;
using AppService.Core.Models.Users;
using AppService.Core.Models.FNC;
using cyviRix.FrameworkBO.Util.IMODiagnosisSearch;
using AppService.Core.Models.VisitProcedures;
using AppService.Core.Repositories.FND.Macros;


namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Repository behind IFndMacroRepository. It holds no per-request state beyond its injected
    /// services, so everything a macro run produces travels through method arguments and the result
    /// DTO.
    /// </summary>
    public class FndMacroRepository : IFndMacroRepository
    {
        /// <summary>
        /// Supplies the user id and login that stamp created records, user-setting lookups and lock
        /// ownership.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IFndMacroService _fndMacroService;
        private readonly IVisitProcedureService _visitProcedureService;
        private readonly ISettingRepository _settingRepository;
        private readonly IImoProblemService _imoProblemService;
        private readonly IActiveProblemService _activeProblemService;
        /// <summary>
        /// Note business object server; AddDiagnosesAsync uses it to create the visit diagnoses.
        /// </summary>
        private readonly INoteBusinessObjectServer _nbos;
        private readonly IFndPatientCarePlanRepository _fndPatientCarePlanRepository;
        /// <summary>
        /// Receives the resolved locks recorded after a macro step changes the visit.
        /// </summary>
        private readonly ILockService _lockService;

        public FndMacroRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IFndMacroService fndMacroService, IVisitProcedureService visitProcedureService, ISettingRepository settingRepository, IImoProblemService imoProblemService, IActiveProblemService activeProblemService, INoteBusinessObjectServer nbos, IFndPatientCarePlanRepository fndPatientCarePlanRepository, ILockService lockService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _fndMacroService = fndMacroService;
            _visitProcedureService = visitProcedureService;
            _settingRepository = settingRepository;
            _imoProblemService = imoProblemService;
            _activeProblemService = activeProblemService;
            _nbos = nbos;
            _fndPatientCarePlanRepository = fndPatientCarePlanRepository;
            _lockService = lockService;
        }

        /// <summary>
        /// Returns Failure only when the visit is missing. Missing macros and failed items go into
        /// results.Errors, so Success can still carry errors. The patientId argument is handed on
        /// to AddDiagnosesAsync.
        /// </summary>
        public async Task<CommandResult<MacroExecutionResultDto>> ExecuteMacroBackendAsync(Guid patientId, Guid visitId, List<string> macroIds)
        {
            // Every helper called below receives this context, so all procedures, diagnoses, links
            // and goal text for every macro are kept in one unit and saved by the single
            // SaveChanges at the end.
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                // The message lists are created up front because the helpers only append to them.
                MacroExecutionResultDto results = new MacroExecutionResultDto
                {
                    DrugScreenWarning = false,
                    SPsAddedMessages = new List<string>(),
                    SOsAddedMessages = new List<string>(),
                    DxsAddedMessages = new List<string>(),
                    GoalsAddedMessages = new List<string>(),
                    Errors = new List<string>()
                };
                var visit = objectContext.GetObject<Visit>(visitId);

                // An early return here leaves the using block before SaveChanges, so nothing is
                // saved.
                if (visit == null)
                {
                    return CommandResult.Failure<MacroExecutionResultDto>("No visit found with Id = " + visitId);
                }

                // Loop through each desired macro
                foreach (var macroId in macroIds)
                {
                    // Guid.Parse throws FormatException on a malformed id, which ends the whole
                    // call. Only a well-formed id with no matching record is turned into an error
                    // and skipped.
                    var macro = objectContext.GetObject<ListMacro>(Guid.Parse(macroId));
                    if (macro == null)
                    {
                        results.Errors.Add("Unable to find macro with Id = " + macroId);
                        continue;
                    }
                    
                    // Built for each macro from the current user. The procedure and diagnosis
                    // services take the user in this shape.
                    var currentUserDto = new CurrentUserDto
                    {
                        Login = _currentUserContext.CurrentUser.Username,
                        UserUid = _currentUserContext.CurrentUser.UserId
                    };
                    // Process procedures
                    await ProcessProceduresAsync(currentUserDto, objectContext, visit, macro, results);

                    // Process Diagnoses
                    await AddDiagnosesAsync(currentUserDto, objectContext, visit, macro, patientId, results);

                    // Add goals (needs to be done after diagnoses are created)
                    AddGoals(currentUserDto, objectContext, visit, macro, results);
                }

                // Reached after every macro has been processed. The resolved locks were already
                // recorded through ILockService during the loop, before this save.
                objectContext.SaveChanges();

                return CommandResult.Success(results);
            }
        }

        /// <summary>
        /// Writes the macro's goal text onto the visit's diagnosis history row. It works only when
        /// the macro lists exactly one diagnosis, because that diagnosis decides which row gets the
        /// goal. For example, a macro with a goal and two diagnoses adds "too many diagnoses" and
        /// changes nothing.
        /// </summary>
        protected void AddGoals(CurrentUserDto currentUserDto, ObjectContext objectContext, Visit visit, ListMacro macro, MacroExecutionResultDto results)
        {
            // A macro with no goal text skips this step without adding any message.
            if (string.IsNullOrEmpty(macro.Goal))
            {
                return;
            }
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

            var lockType = "MacroGoal";
            // Looks for the history row in four steps, stopping at the first match. It tries the
            // lexical code on the current history row, then the lexical code on any non-deleted
            // row, then the Code10 on the current row, then the Code10 on any non-deleted row.
            var vdh = new PatientProblemDiagnosisHistoryFactory(objectContext)
                .FindFirst("VisitUid = {0} and LexicalCode = {1} and IsDelete = {2} and IsCurrentHistoryRow = {3}", visit.VisitUid, macro.ListMacroDiagnosisMacro[0].LexicalCode, false, true);
            if (vdh == null)
            {
                vdh = new PatientProblemDiagnosisHistoryFactory(objectContext)
                    .FindFirst("VisitUid = {0} and LexicalCode = {1} and IsDelete = {2}", visit.VisitUid, macro.ListMacroDiagnosisMacro[0].LexicalCode, false);

            }
            if (vdh == null)
            {
                vdh = new PatientProblemDiagnosisHistoryFactory(objectContext)
                    .FindFirst("VisitUid = {0} and Code10 = {1} and IsDelete = {2} and IsCurrentHistoryRow = {3}", visit.VisitUid, macro.ListMacroDiagnosisMacro[0].Code10, false, true);
            }
            if (vdh == null)
            {
                vdh = new PatientProblemDiagnosisHistoryFactory(objectContext)
                    .FindFirst("VisitUid = {0} and Code10 = {1} and IsDelete = {2}", visit.VisitUid, macro.ListMacroDiagnosisMacro[0].Code10, false);
            }
            // All four lookups failed. Usually the diagnosis is neither on the visit already nor
            // added by AddDiagnosesAsync.
            if (vdh == null)
            {
                results.Errors.Add("Goal not updated, history row not found");
                return;
            }

            var goalDto = new AppService.Core.Models.FND.FndPatientCarePlan.FndGoalTextDto
            {
                goalText = macro.Goal
            };

            // Passes the shared context so the goal update is saved by the caller's SaveChanges
            // along with everything else.
            var result = _fndPatientCarePlanRepository.UpdateFndDxGoalTextInContext(objectContext, visit.PatientUid, vdh.PatientProblemDiagnosisHistoryUid, visit.VisitUid, goalDto);

            // The call can succeed as a command but still return false, so both must hold for the
            // goal to count as updated.
            if (!result.IsSuccess || !result.Result)
            {
                results.Errors.Add("Goal not updated due to error");
                return;
            }
            // else resolve lock
            results.GoalsAddedMessages.Add("Goal updated successfully");
            // The boolean returned by CreateResolvedLock is not checked here.
            CreateResolvedLock(visit.VisitUid, lockType);
            
        }

        /// <summary>
        /// Sorts the macro's diagnoses into three groups: already on the visit, resolvable through
        /// the IMO service, and failed. It then adds the resolvable ones in one AddDxs call. Adding
        /// at least one diagnosis records a "MacroDX" resolved lock.
        /// </summary>
        protected async Task AddDiagnosesAsync(CurrentUserDto currentUserDto, ObjectContext objectContext, Visit visit, ListMacro macro, Guid patientId, MacroExecutionResultDto results)
        {
            var lockType = "MacroDX";
            var dxAddedCount = 0;
            var dxs = new List<DxDto>();
            foreach (var diag in macro.ListMacroDiagnosisMacro)
            {
                // Checks against the visit before this batch is added. So two entries on one macro
                // with the same Code10 both pass the check.
                if (DiagnosisAlreadyExists(visit, diag))
                {
                    var warning = "Dx (" + diag.Code10 + ") " + diag.CodeDescription;
                    results.PreviouslyAddedMessages.Add(warning);
                }
                else
                {
                    // Looks up the full IMO item by lexical code to build the DxDto that AddDxs
                    // needs. The macro's own Code10 and description are not used to build it.
                    var res = await _imoProblemService.GetItemFull(diag.LexicalCode.ToString());
                    DxDto dxResult = null;

                    if (res.IsSuccess)
                    {
                        dxResult = IMODiagnosisSearchUtility.ProcessResultToDxDto(res.Result);
                    }
                    // A failed lookup and a result that converts to null both take the error
                    // branch below.
                    if (dxResult != null)
                    {
                        dxs.Add(dxResult);
                    } 
                    else
                    {
                        var err = "Failed to find lexical code (" + diag.LexicalCode.ToString() + ") for Dx code + " + diag.Code10;
                        results.Errors.Add(err);
                    }
                }
            }

            // Do not pass in nonexistent dx because result will pass back old DX and mark as autolinked, even if nothing was linked
            if (dxs.Count > 0)
            {
                var vdList = new List<VisitDiagnosis>();
                // Adds all resolved diagnoses in one call within the shared context. Each result
                // carries the created VisitDx and a drug-screening flag.
                var result = await _nbos.AddDxs(dxs, currentUserDto, null, objectContext, visit, false, true);
                foreach (var res in result)
                {
                    if (res.HasDrugScreeningAlerts)
                    {
                        // If one Dx has drug screening alerts set to add to message
                        results.DrugScreenWarning = true;
                    }
                    vdList.Add(res.VisitDx);
                    var dxMessage = "Dx code " + res.VisitDx.Code10 + " added to visit";
                    results.DxsAddedMessages.Add(dxMessage);
                }
                // Links the new diagnoses to whatever procedures the visit's procedure collection
                // holds at this moment. Procedures are processed before diagnoses, so this can
                // include procedures this macro just created.
                AutolinkDiagnoses(objectContext, visit, vdList);
                // Counts the results AddDxs returned, not the DxDtos sent, so the lock below
                // depends on what the service actually added.
                dxAddedCount = result.Count();
            }
                

            if (dxAddedCount > 0)
            {
                CreateResolvedLock(visit.VisitUid, lockType);
            }
        }

        /// <summary>
        /// A diagnosis counts as present when a non-deleted visit diagnosis has the same Code10.
        /// The lexical code is not compared.
        /// </summary>
        protected bool DiagnosisAlreadyExists(Visit visit, ListMacroDiagnosis diag)
        {
            return visit.VisitDiagnosisVisit.FindFirst("Code10 = {0} and IsDelete = {1}", diag.Code10, false) != null;
        }

        /// <summary>
        /// Splits the macro's procedures by IsPerformed into SPs (true) and SOs (false) and adds
        /// each group. Adding at least one procedure in either group records a "MacroSPSO" resolved
        /// lock.
        /// </summary>
        protected async Task ProcessProceduresAsync(CurrentUserDto currentUserDto, ObjectContext objectContext, Visit visit, ListMacro macro, MacroExecutionResultDto results)
        {
            var lockType = "MacroSPSO";
            var procsAdded = 0;

            // The list is split with the framework's Find. The null and Count checks below cover a
            // group with no entries, which skips that call.
            var SPsToAdd = macro.ListMacroProcedureMacro.Find("IsPerformed = {0}", true);
            var SOsToAdd = macro.ListMacroProcedureMacro.Find("IsPerformed = {0}", false);

            // Important to add SPs before SOs because linking will autolink SOs to SPs and adding SO first would autolink an SO to an SP that doesn't yet exist

            if (SPsToAdd != null && SPsToAdd.Count > 0)
            {
                procsAdded += await AddProceduresAsync(currentUserDto, objectContext, visit, SPsToAdd, results.SPsAddedMessages, results.Errors, results.PreviouslyAddedMessages, true);
            }

            if (SOsToAdd != null && SOsToAdd.Count > 0)
            {
                procsAdded += await AddProceduresAsync(currentUserDto, objectContext, visit, SOsToAdd, results.SOsAddedMessages, results.Errors, results.PreviouslyAddedMessages, false);
            }

            if (procsAdded > 0)
            {
                CreateResolvedLock(visit.VisitUid, lockType);
            }
        }

        /// <summary>
        /// Records a lock of the given type on the visit that is already resolved, owned by the
        /// current user and marked as a group lock. It returns the lock service's result.
        /// </summary>
        public bool CreateResolvedLock(Guid visitId, string locktype)
        {
            // Taken in UTC and used as LastReadDate. A new InstanceId is generated on every call,
            // so repeated calls never reuse an instance.
            DateTime now = DateTime.UtcNow;
            var lockInfo = new LockInfoDto
            {
                InstanceId = Guid.NewGuid(),
                LockType = locktype,
                LockedById = _currentUserContext.CurrentUser.UserId,
                ObjectId = visitId,
                IsGroup = true,
                LastReadDate =  now
            };

            return _lockService.CreateResolvedLock(lockInfo);
        }

        /// <summary>
        /// Adds each procedure that is not already on the visit with the same performed flag, and
        /// builds a message for each outcome. It then links the procedures it created to the
        /// visit's diagnoses and returns how many were created. Failures go into errors and do not
        /// stop the loop.
        /// </summary>
        protected async Task<int> AddProceduresAsync(CurrentUserDto currentUserDto, ObjectContext objectContext, Visit visit, IEntityObjectList<ListMacroProcedure> procedures, List<string> resultMessageList, List<string> errors, List<string> warningsForPreviouslyAdded, bool isPerformed)
        {
            // Add procedures
            var procsAdded = new List<VisitProcedure>();

            foreach (var procedure in procedures)
            {
                // Duplicates are checked here by ProcedureUid and performed flag. That is why the
                // request below sets IsAllowDuplicates to true. The same procedure can therefore
                // exist once as an SP and once as an SO.
                if (ProcedureAlreadyExists(visit, procedure, isPerformed))
                {
                    var warningMessage = (isPerformed ? "SP" : "SO") + " (" + procedure.Procedure.Code + ") " + procedure.Procedure.ShortDescription;
                    warningsForPreviouslyAdded.Add(warningMessage);
                }
                else
                {
                    var createProcedureRequestDto = new VisitProcedureCreateRequestDto();
                    createProcedureRequestDto.CreateDto = new VisitProcedureCreateDto
                    {
                        IsAllowDuplicates = true,
                        IsPerformed = isPerformed
                    };
                    createProcedureRequestDto.Procedure = new ProcedureDto
                    {
                        ProcedureId = procedure.ProcedureUid,
                        ShortDescription = procedure.Procedure.ShortDescription
                    };
                    // Read again for each procedure inside the loop, and passed to
                    // CreateVisitProcedure along with the request.
                    var userSettings = _settingRepository.GetUserSettings(_currentUserContext.CurrentUser.UserId, false);
                    CommandResult<VisitProcedure> result = await _visitProcedureService.CreateVisitProcedure(
                        objectContext,
                        currentUserDto,
                        userSettings,
                        visit,
                        createProcedureRequestDto
                        );
                    // The message is built from the macro's own procedure code, because a failed
                    // result has no created procedure to read.
                    if (!result.IsSuccess)
                    {
                        var errorMessage = "Failed to add procedure (" + procedure.Procedure.Code + ") " + procedure.Procedure.ShortDescription + " Error=" + result.GetErrorDescription();
                        errors.Add(errorMessage);
                    }
                    else
                    {
                        var resultMessage = (isPerformed ? "SP" : "SO");
                        resultMessageList.Add(resultMessage + " (" + result.Result.Procedure.Code + ") " + result.Result.Procedure.ShortDescription);
                        procsAdded.Add(result.Result);
                    }
                }
            }
            // Called even when nothing was created; an empty list makes no links.
            AutolinkProcedures(objectContext, visit, procsAdded);

            return procsAdded.Count;
        }

        /// <summary>
        /// Links each procedure in the list to every diagnosis on the visit, skipping pairs that
        /// already have a VisitProcedureDiagnosis. New link objects are created in the context and
        /// saved with the caller's SaveChanges.
        /// </summary>
        protected void AutolinkProcedures(ObjectContext objectContext, Visit visit, List<VisitProcedure> procsToLink)
        {
            var visitDiags = visit.VisitDiagnosisVisit.GetReadOnlyList();

            var vdpFactory = new VisitProcedureDiagnosisFactory(objectContext);
            foreach (VisitProcedure procToLink in procsToLink)
            {
                foreach (var vd in visitDiags)
                {
                    // This check makes the method safe to repeat. Calling it twice for the same
                    // pair creates only one link.
                    if (vdpFactory.FindFirst("VisitDiagnosisUid = {0} and VisitProcedureUid = {1}", vd.VisitDiagnosisUid, procToLink.VisitProcedureUid) == null)
                    {
                        VisitProcedureDiagnosis vdp = vdpFactory.CreateObject();
                        vdp.VisitDiagnosisUid = vd.VisitDiagnosisUid;
                        vdp.VisitProcedureUid = procToLink.VisitProcedureUid;
                        // The link copies the diagnosis display order; AutolinkDiagnoses leaves
                        // DisplayOrder unset.
                        vdp.DisplayOrder = vd.DisplayOrder;
                    }
                }
            }
        }

        /// <summary>
        /// Does the same pairing as AutolinkProcedures in the other direction. Each given diagnosis
        /// is linked to every procedure on the visit unless that link already exists.
        /// </summary>
        protected void AutolinkDiagnoses(ObjectContext objectContext, Visit visit, IList<VisitDiagnosis> diagsToLink)
        {
            var visitProcedures = visit.VisitProcedureVisit.GetReadOnlyList();
            var vdpFactory = new VisitProcedureDiagnosisFactory(objectContext);
            foreach (VisitDiagnosis diagToLink in diagsToLink)
            {
                foreach (var vp in visitProcedures)
                {
                    if (vdpFactory.FindFirst("VisitDiagnosisUid = {0} and VisitProcedureUid = {1}", diagToLink.VisitDiagnosisUid, vp.VisitProcedureUid) == null)
                    {
                        VisitProcedureDiagnosis vdp = vdpFactory.CreateObject();
                        vdp.VisitDiagnosisUid = diagToLink.VisitDiagnosisUid;
                        vdp.VisitProcedureUid = vp.VisitProcedureUid;
                    }
                }
            }
        }

        /// <summary>
        /// A procedure counts as present only if a non-deleted visit procedure has the same
        /// ProcedureUid and the same IsPerformed value.
        /// </summary>
        protected bool ProcedureAlreadyExists(Visit visit, ListMacroProcedure procedure, bool isPerformed)
        {
            return visit.VisitProcedureVisit.FindFirst("ProcedureUid = {0} and IsPerformed = {1} and IsDelete = {2}", procedure.ProcedureUid, isPerformed, false) != null;
        }

        /// <summary>
        /// Lists the macros available to the current user, as returned by the service.
        /// </summary>
        public CommandResult<List<MacroDefinitionDto>> GetList()
        {
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                return _fndMacroService.GetList(objectContext, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Passes the current user id, so the value resolved for the macro result and editor is
        /// specific to the user.
        /// </summary>
        public CommandResult<MacroActionValueDto> GetValue(Guid MacroResultId, Guid visitId, string editorName)
        {
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                return _fndMacroService.GetValue(objectContext, _currentUserContext.CurrentUser.UserId, MacroResultId, visitId, editorName);
            }
        }

        public CommandResult<MacroVisitDto> GetCurrentVisit(Guid visitId)
        {
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                return _fndMacroService.GetCurrentVisit(objectContext, visitId);
            }
        }

        public CommandResult<MacroVisitDto> GetPreviousVisit(Guid patientId, Guid visitId)
        {
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                return _fndMacroService.GetPreviousVisit(objectContext, patientId, visitId);
            }
        }

        public CommandResult<MacroPatientDto> GetPatient(Guid patientId)
        {
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                return _fndMacroService.GetPatient(objectContext, patientId);
            }
        }

        public CommandResult<List<PersistentMacroTextDto>> GetPersistentMacroTexts(Guid patientId)
        {
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                // Persistent texts are read for this patient and the current user.
                return _fndMacroService.GetPersistentMacroTexts(objectContext, _currentUserContext.CurrentUser.UserId, patientId);
            }
        }

        public CommandResult<MacroActionValueDto> SetPersistentMacroText(Guid patientId, string editorName, string text)
        {
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                return _fndMacroService.SetPersistentMacroText(objectContext, _currentUserContext.CurrentUser.UserId, patientId, editorName, text);
            }
        }

        /// <summary>
        /// The saved macro is returned through GetMacro, which opens a second object context and
        /// reads the macro by its MacroUid.
        /// </summary>
        public CommandResult<MacroDefinitionDto> SaveMacro(MacroDefinitionDto macroDefinition)
        {
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                var macro = _fndMacroService.SaveMacro(objectContext, macroDefinition);
                return GetMacro(macro.MacroUid);
            }
        }

        /// <summary>
        /// Loads one macro and maps it to its definition DTO. An unknown id returns a failure
        /// result rather than null.
        /// </summary>
        public CommandResult<MacroDefinitionDto> GetMacro(Guid macroId)
        {
            using (var objectContext = (ObjectContext)_dbContextProvider.GetDefaultObjectContext(nameof(FndMacroRepository)))
            {
                var macro = objectContext.GetObject<ListMacro>(macroId);

                if (macro == null)
                {
                    return CommandResult.Failure<MacroDefinitionDto>("Unable to load macro with Id = " + macroId);
                }
                // The mapped DTO becomes the success result through a conversion to CommandResult,
                // since no explicit Success call is made.
                return macro.Map<MacroDefinitionDto>();
            }
        }

    }
}
