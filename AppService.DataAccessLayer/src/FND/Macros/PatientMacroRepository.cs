/*
 * Runs patient macros and passes macro reads and saves through to the patient macro service. Each
 * public method opens its own default object context, named after this class, and disposes it
 * before returning, so nothing loaded in one call carries into the next. Macro execution works
 * differently. It first parses the string ids from the incoming DTO, then loads the visit and each
 * macro from one context. The procedure, diagnosis, action and goal handlers each append to one
 * shared result DTO, and a single save happens at the end. The other methods return whatever
 * result the service builds from the context they are given.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Locking;
using AppService.Core.Models.Macros;
using AppService.Core.Repositories.FND.Macros;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Interfaces.FND.Macros;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Extensions;

namespace AppService.DataAccessLayer.FND.Macros
{
    public class PatientMacroRepository : IPatientMacroRepository
    {
        /// <summary>
        /// Supplies the current user's id to the per-user service calls. Also supplies the login
        /// and id copied into each execution's CurrentUserDto.
        /// </summary>
        private readonly ICurrentUserContext currentUserContext;
        /// <summary>
        /// Source of every object context used here; each public method asks for a fresh one.
        /// </summary>
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IPatientMacroService patientMacroService;
        /// <summary>
        /// The goal, procedure, diagnosis and action handlers are called once per executed macro,
        /// all with the same context and result DTO.
        /// </summary>
        private readonly IFndMacroGoals fndMacroGoals;
        private readonly IFndMacroProcedures fndMacroProcedures;
        private readonly IFndMacroDiagnoses fndMacroDiagnoses;
        private readonly IFndMacroActionActivator fndMacroActionActivator;

        public PatientMacroRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IPatientMacroService patientMacroService,
            ILockService lockService,
            IFndMacroGoals fndMacroGoals,
            IFndMacroProcedures fndMacroProcedures,
            IFndMacroDiagnoses fndMacroDiagnoses,
            IFndMacroActionActivator fndMacroActionActivator)
        {
            this.currentUserContext = currentUserContext;
            this.dbContextProvider = dbContextProvider;
            this.patientMacroService = patientMacroService;
            this.fndMacroGoals = fndMacroGoals;
            this.fndMacroProcedures = fndMacroProcedures;
            this.fndMacroDiagnoses = fndMacroDiagnoses;
            this.fndMacroActionActivator = fndMacroActionActivator;
        }

        /// <summary>
        /// Runs every listed macro against one visit inside a single object context, so all
        /// procedures, diagnoses, actions and goals are saved together by one SaveChanges at the
        /// end. A null visitId is treated like a missing visit and returns a failure result.
        /// </summary>
        public async Task<CommandResult<MacroExecutionResultDto>> ExecuteMacroBackendAsync(Guid patientId, Guid? visitId, MacroExecutionDto macroExecutionDto)
        {
            // Blank selection ids become Guid.Empty instead of being dropped, so the list keeps
            // the same length and order as SelectionIds. A non-blank id that is not a GUID makes
            // Guid.Parse throw before any context is opened.
            var listSelectionIds = new List<Guid>();
            if (macroExecutionDto.SelectionIds != null)
            {
                foreach (var selectionId in macroExecutionDto.SelectionIds)
                {
                    listSelectionIds.Add(string.IsNullOrEmpty(selectionId) ? Guid.Empty : Guid.Parse(selectionId));
                }
            }
            // The diagnosis id follows the same rule: null or empty gives Guid.Empty. The
            // resulting value goes into the action parameters of every macro run below.
            Guid dxId = string.IsNullOrEmpty(macroExecutionDto.DxId) ? Guid.Empty : Guid.Parse(macroExecutionDto.DxId);

            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                // One result DTO collects messages and errors across all macros. The lists are
                // created here so the handlers and the missing-macro branch can add to them
                // directly.
                var results = new MacroExecutionResultDto
                {
                    ShouldRunDrugScreening = false,
                    SPsAddedMessages = new List<string>(),
                    SOsAddedMessages = new List<string>(),
                    DxsAddedMessages = new List<string>(),
                    GoalsAddedMessages = new List<string>(),
                    Errors = new List<string>()
                };

                // Returning a failure here leaves the context unsaved, so this call writes
                // nothing.
                Visit visit = visitId.HasValue ? objectContext.GetObject<Visit>(visitId.Value) : null;
                if (visit == null)
                {
                    return CommandResult.Failure<MacroExecutionResultDto>("No visit found with Id = " + visitId);
                }

                // An id that parses but matches no macro is recorded in Errors and skipped. The
                // remaining macros still run, and the call still returns Success with those errors
                // inside the result.
                foreach (var macroid in macroExecutionDto.MacrosToExecute)
                {
                    ListMacro macro = objectContext.GetObject<ListMacro>(Guid.Parse(macroid));
                    if (macro == null)
                    {
                        results.Errors.Add("Unable to find macro with Id = " + macroid);
                        continue;
                    }

                    // Rebuilt for each macro from the current user. The same login and id reach
                    // the procedure, diagnosis and goal handlers and the action parameters.
                    var currentUserDto = new CurrentUserDto
                    {
                        Login = this.currentUserContext.CurrentUser.Username,
                        UserUid = this.currentUserContext.CurrentUser.UserId
                    };

                    // Patient id here comes from visit.PatientUid, not the patientId argument,
                    // which only the diagnosis handler receives. visitId.Value cannot throw at
                    // this point because a null visitId has already returned above.
                    var processParameters = new ProcessMacroActionParameters.Builder()
                    .MacroUid(macro.MacroUid)
                    .MacroName(macro.Name)
                    .DxUid(dxId)
                    .UserUid(currentUserDto.UserUid)
                    .PatientUid(visit.PatientUid)
                    .SelectionUids(listSelectionIds)
                    .VisitUid(visitId.Value)
                    .ActionAqn(macro.ActionAQN)
                    .Build();

                    // Handlers run in this order for each macro. The two async ones are awaited,
                    // so each finishes before the next starts on the shared context.
                    await this.fndMacroProcedures.ProcessProceduresAsync(currentUserDto, objectContext, visit, macro, results);
                    await this.fndMacroDiagnoses.AddDiagnosesAsync(currentUserDto, objectContext, visit, macro, patientId, results);
                    this.fndMacroActionActivator.ProcessActionAQN(objectContext, processParameters, results);
                    this.fndMacroGoals.AddGoals(currentUserDto, objectContext, visit, macro, results);
                }

                // A single save after the loop writes every macro's changes together. An exception
                // from any handler or from Guid.Parse skips it, so earlier macros in the same call
                // are not written either.
                objectContext.SaveChanges();
                return CommandResult.Success(results);
            }
        }

        /// <summary>
        /// Lists macro definitions visible to the current user, scoped by their user id and the
        /// filters in macroGetDto.
        /// </summary>
        public CommandResult<List<MacroDefinitionDto>> GetList(MacroGetDto macroGetDto)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                return this.patientMacroService.GetList(objectContext, this.currentUserContext.CurrentUser.UserId, macroGetDto);
            }
        }

        /// <summary>
        /// Resolves a macro's value for an editor, passing the current user's id along with the
        /// macro name, result id, selections and optional visit.
        /// </summary>
        public CommandResult<MacroActionValueDto> GetValue(string macroName, Guid MacroResultId, IEnumerable<Guid> macroSelectionIds, Guid? visitId, string editorName)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                return this.patientMacroService.GetValue(objectContext, this.currentUserContext.CurrentUser.UserId, macroName, MacroResultId, macroSelectionIds, visitId, editorName);
            }
        }

        /// <summary>
        /// The optional visit id is handed to the service unchanged. Any handling of a null id
        /// happens there.
        /// </summary>
        public CommandResult<MacroVisitDto> GetCurrentVisit(Guid? visitId)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                return this.patientMacroService.GetCurrentVisit(objectContext, visitId);
            }
        }

        /// <summary>
        /// Passes both the patient and the optional visit id, so the service can place the previous
        /// visit relative to them.
        /// </summary>
        public CommandResult<MacroVisitDto> GetPreviousVisit(Guid patientId, Guid? visitId)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                return this.patientMacroService.GetPreviousVisit(objectContext, patientId, visitId);
            }
        }

        public CommandResult<MacroPatientDto> GetPatient(Guid patientId)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                return this.patientMacroService.GetPatient(objectContext, patientId);
            }
        }

        /// <summary>
        /// Persistent texts are read per patient and per current user.
        /// </summary>
        public CommandResult<List<PersistentMacroTextDto>> GetPersistentMacroTexts(Guid patientId)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                return this.patientMacroService.GetPersistentMacroTexts(objectContext, this.currentUserContext.CurrentUser.UserId, patientId);
            }
        }

        /// <summary>
        /// Stores text for one editor of the patient under the current user's id and returns the
        /// service's value result.
        /// </summary>
        public CommandResult<MacroActionValueDto> SetPersistentMacroText(Guid patientId, string editorName, string text)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                return this.patientMacroService.SetPersistentMacroText(objectContext, this.currentUserContext.CurrentUser.UserId, patientId, editorName, text);
            }
        }

        /// <summary>
        /// The saved macro is returned by re-reading it through GetMacro. That call opens a second
        /// context by MacroUid while this one is still undisposed.
        /// </summary>
        public CommandResult<MacroDefinitionDto> SaveMacro(MacroDefinitionDto macroDefinition)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                ListMacro macro = this.patientMacroService.SaveMacro(objectContext, macroDefinition);
                return this.GetMacro(macro.MacroUid);
            }
        }

        public CommandResult<MacroDefinitionDto> GetMacro(Guid macroId)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                return this.patientMacroService.GetMacro(objectContext, macroId);
            }
        }

        /// <summary>
        /// Deletion and its result DTO come entirely from the service.
        /// </summary>
        public CommandResult<MacroDeleteResultDto> DeleteMacro(Guid macroId)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("PatientMacroRepository"))
            {
                return this.patientMacroService.DeleteMacro(objectContext, macroId);
            }
        }
    }
}
