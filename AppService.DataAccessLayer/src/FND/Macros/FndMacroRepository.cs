/*
 * Runs macros against a visit and offers macro listing, lookup, save and delete. Each operation
 * runs in its own object context, named "FndMacroRepository", which is disposed when the call
 * returns. Execution parses the request's string ids, loads the visit, runs four helpers in a
 * fixed order for each requested macro against one shared context and one result object, and then
 * saves once. The other methods delegate to the macro service, passing the current user's id where
 * needed. SaveMacro reads its result back through GetMacro.
 */
using AppService.Core.Models.FND.Macros;
using AppService.Core.Repositories.FND.Macros;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.FrameworkBO.Interfaces.FND.Macros;
using Neo;
using Neo.Core;
using Neo.Extensions;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Locking;

namespace AppService.DataAccessLayer.FND.Macros
{
    public class FndMacroRepository : IFndMacroRepository
    {
        private readonly ICurrentUserContext currentUserContext;
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IFndMacroService fndMacroService;
        private readonly IFndMacroGoals fndMacroGoals;
        private readonly IFndMacroProcedures fndMacroProcedures;
        private readonly IFndMacroDiagnoses fndMacroDiagnoses;
        private readonly IFndMacroActionActivator fndMacroActionActivator;

        public FndMacroRepository(
            ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider,
            IFndMacroService fndMacroService,
            ILockService lockService,
            IFndMacroGoals fndMacroGoals,
            IFndMacroProcedures fndMacroProcedures,
            IFndMacroDiagnoses fndMacroDiagnoses,
            IFndMacroActionActivator fndMacroActionActivator)
        {
            this.currentUserContext = currentUserContext;
            this.dbContextProvider = dbContextProvider;
            this.fndMacroService = fndMacroService;
            this.fndMacroGoals = fndMacroGoals;
            this.fndMacroProcedures = fndMacroProcedures;
            this.fndMacroDiagnoses = fndMacroDiagnoses;
            this.fndMacroActionActivator = fndMacroActionActivator;
        }

        /// <summary>
        /// Returns a failure only when the visit cannot be found. A missing macro is recorded in
        /// Errors while the rest still run, and the overall result is then a success.
        /// </summary>
        public async Task<CommandResult<MacroExecutionResultDto>> ExecuteMacroBackendAsync(Guid patientId, Guid? visitId, MacroExecutionDto macroExecutionDto)
        {
            List<Guid> listSelectionIds = new List<Guid>();
            if (macroExecutionDto.SelectionIds != null)
            {
                foreach (var selectionId in macroExecutionDto.SelectionIds)
                {
                    // Blank entries become Guid.Empty, so their positions are kept. Any non-blank
                    // string that is not a Guid makes Guid.Parse throw a FormatException before
                    // any database work.
                    listSelectionIds.Add(string.IsNullOrEmpty(selectionId) ? Guid.Empty : Guid.Parse(selectionId));
                }
            }

            // The diagnosis id follows the same rule: blank means Guid.Empty.
            Guid dxId = string.IsNullOrEmpty(macroExecutionDto.DxId) ? Guid.Empty : Guid.Parse(macroExecutionDto.DxId);

            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                // All message lists start empty, so the helpers can append to them directly.
                MacroExecutionResultDto results = new MacroExecutionResultDto
                {
                    ShouldRunDrugScreening = false,
                    SPsAddedMessages = new List<string>(),
                    SOsAddedMessages = new List<string>(),
                    DxsAddedMessages = new List<string>(),
                    GoalsAddedMessages = new List<string>(),
                    Errors = new List<string>()
                };

                // A null visitId yields a null visit and the failure below. That is what makes
                // visitId.Value safe later in the loop.
                var visit = visitId.HasValue ? ctx.GetObject<Visit>(visitId.Value) : null;
                if (visit == null)
                {
                    return CommandResult.Failure<MacroExecutionResultDto>($"No visit found with Id = {visitId}");
                }

                foreach (var actionValueId in macroExecutionDto.MacrosToExecute)
                {
                    // Unlike the selection ids, each macro id must be a valid Guid string: a blank
                    // or malformed id throws rather than landing in Errors.
                    var macro = ctx.GetObject<ListMacro>(Guid.Parse(actionValueId));
                    if (macro == null)
                    {
                        results.Errors.Add($"Unable to find macro with Id = {actionValueId}");
                        continue;
                    }

                    // This DTO is rebuilt for each macro from the current user, and the helpers
                    // receive it rather than the user context.
                    var currentUserDto = new CurrentUserDto { Login = this.currentUserContext.CurrentUser.Username, UserUid = this.currentUserContext.CurrentUser.UserId };

                    // The patient id comes from the visit here, while AddDiagnosesAsync below
                    // receives the patientId argument.
                    var processParameters = new AppService.Core.Models.Macros.ProcessMacroActionParameters.Builder()
                        .MacroUid(macro.MacroUid)
                        .MacroName(macro.Name)
                        .DxUid(dxId)
                        .UserUid(currentUserDto.UserUid)
                        .PatientUid(visit.PatientUid)
                        .SelectionUids(listSelectionIds)
                        .VisitUid(visitId.Value)
                        .ActionAqn(macro.ActionAQN)
                        .Build();

                    // The four steps run in this order for every macro, each on the same ctx and
                    // results, so their messages and errors accumulate in one result object.
                    await this.fndMacroProcedures.ProcessProceduresAsync(currentUserDto, ctx, visit, macro, results);

                    await this.fndMacroDiagnoses.AddDiagnosesAsync(currentUserDto, ctx, visit, macro, patientId, results);

                    this.fndMacroActionActivator.ProcessActionAQN(ctx, processParameters, results);

                    this.fndMacroGoals.AddGoals(currentUserDto, ctx, visit, macro, results);
                }

                // The context is saved only once, after every macro has been processed, so an
                // exception anywhere in the loop means this save is never reached.
                ctx.SaveChanges(true, 30);

                return CommandResult.Success(results);
            }
        }


        /// <summary>
        /// Passes the current user's id and the request to the service and returns its result
        /// unchanged.
        /// </summary>
        public CommandResult<List<MacroDefinitionDto>> GetList(MacroGetDto macroGetDto)
        {
            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                return fndMacroService.GetList(ctx, this.currentUserContext.CurrentUser.UserId, macroGetDto);
            }
        }

        /// <summary>
        /// Forwards every argument, plus the current user's id, to the service.
        /// </summary>
        public CommandResult<MacroActionValueDto> GetValue(string macroName, Guid MacroResultId, IEnumerable<Guid> macroSelectionIds, Guid? visitId, string editorName)
        {
            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                return fndMacroService.GetValue(ctx, this.currentUserContext.CurrentUser.UserId, macroName, MacroResultId, macroSelectionIds, visitId, editorName);
            }
        }

        public CommandResult<MacroVisitDto> GetCurrentVisit(Guid? visitId)
        {
            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                return fndMacroService.GetCurrentVisit(ctx, visitId);
            }
        }

        public CommandResult<MacroVisitDto> GetPreviousVisit(Guid patientId, Guid? visitId)
        {
            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                return fndMacroService.GetPreviousVisit(ctx, patientId, visitId);
            }
        }

        public CommandResult<MacroPatientDto> GetPatient(Guid patientId)
        {
            using (var ctx = this.dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                return fndMacroService.GetPatient(ctx, patientId);
            }
        }

        /// <summary>
        /// The lookup is scoped to the current user's id as well as to the patient.
        /// </summary>
        public CommandResult<List<PersistentMacroTextDto>> GetPersistentMacroTexts(Guid patientId)
        {
            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                return fndMacroService.GetPersistentMacroTexts(ctx, this.currentUserContext.CurrentUser.UserId, patientId);
            }
        }

        public CommandResult<MacroActionValueDto> SetPersistentMacroText(Guid patientId, string editorName, string text)
        {
            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                return fndMacroService.SetPersistentMacroText(ctx, this.currentUserContext.CurrentUser.UserId, patientId, editorName, text);
            }
        }

        /// <summary>
        /// The service returns the saved macro, and the DTO sent back is then loaded through
        /// GetMacro. GetMacro opens a second context while this one is still open.
        /// </summary>
        public CommandResult<MacroDefinitionDto> SaveMacro(MacroDefinitionDto macroDefinition)
        {
            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                var macro = fndMacroService.SaveMacro(ctx, macroDefinition);
                return GetMacro(macro.MacroUid);
            }
        }

        /// <summary>
        /// Returns a failure when no macro has this id. Otherwise it returns the mapped DTO, which
        /// relies on an implicit conversion from MacroDefinitionDto to
        /// CommandResult&lt;MacroDefinitionDto&gt;.
        /// </summary>
        public CommandResult<MacroDefinitionDto> GetMacro(Guid macroId)
        {
            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                var macroObject = ctx.GetObject<ListMacro>(macroId);
                if (macroObject == null)
                {
                    return CommandResult.Failure<MacroDefinitionDto>($"Unable to load macro with Id = {macroId}");
                }

                return macroObject.Map<MacroDefinitionDto>();
            }
        }

        /// <summary>
        /// The deletion and its result come entirely from the service.
        /// </summary>
        public CommandResult<MacroDeleteResultDto> DeleteMacro(Guid macroId)
        {
            using (ObjectContext ctx = dbContextProvider.GetDefaultObjectContext("FndMacroRepository"))
            {
                return fndMacroService.DeleteMacro(ctx, macroId);
            }
        }
    }
}
