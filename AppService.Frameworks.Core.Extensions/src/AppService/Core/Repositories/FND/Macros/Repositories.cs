/*
 * Defines the contracts for running and storing macros. The two macro repository interfaces expose
 * the same eleven operations over Guid keys and DTOs, one using the FND.Macros models and the
 * other the Models.Macros models. IFndMacroActionActivator works on a Neo ObjectContext and the
 * Models.Macros MacroExecutionResultDto instead, the same result type the diagnosis, goal and
 * procedure step interfaces receive.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.FND.Macros
{
    /// <summary>
    /// Takes the same context and result types as the macro step interfaces, with the macro and
    /// visit details bundled into a single ProcessMacroActionParameters object.
    /// </summary>
    public interface IFndMacroActionActivator
    {
        /// <summary>Runs the action the macro names (its ActionAQN) on the visit.</summary>
        void ProcessActionAQN(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.Macros.ProcessMacroActionParameters processParameters, global::AppService.Core.Models.Macros.MacroExecutionResultDto results);
    }

    public partial interface IFndMacroDiagnoses
    {
    }

    public partial interface IFndMacroGoals
    {
    }

    /// <summary>
    /// Unlike the repositories beside it, this reports its outcome as a plain bool rather than a
    /// CommandResult, so no validation messages come back with a failure.
    /// </summary>
    public interface IFndMacroLocking
    {
        /// <summary>
        /// locktype is a free string rather than an enum, so nothing at compile time checks which
        /// lock type a caller names.
        /// </summary>
        bool CreateResolvedLock(Guid visitId, string locktype);
    }

    public partial interface IFndMacroProcedures
    {
    }

    /// <summary>
    /// Each member returns a CommandResult from AppService.Frameworks.Validation. Macro execution
    /// is the only asynchronous operation.
    /// </summary>
    public interface IFndMacroRepository
    {
        CommandResult<global::AppService.Core.Models.FND.Macros.MacroPatientDto> GetPatient(Guid patientId);
        CommandResult<List<global::AppService.Core.Models.FND.Macros.PersistentMacroTextDto>> GetPersistentMacroTexts(Guid patientId);
        CommandResult<global::AppService.Core.Models.FND.Macros.MacroActionValueDto> SetPersistentMacroText(Guid patientId, string editorName, string text);
        CommandResult<global::AppService.Core.Models.FND.Macros.MacroDefinitionDto> SaveMacro(global::AppService.Core.Models.FND.Macros.MacroDefinitionDto macroDefinition);
        CommandResult<global::AppService.Core.Models.FND.Macros.MacroDefinitionDto> GetMacro(Guid macroId);
        /// <summary>
        /// Takes the MacroExecutionDto declared in this namespace, whose ids are strings
        /// (MacrosToExecute holds GUID strings) rather than the Guid values the other parameters
        /// use.
        /// </summary>
        Task<CommandResult<global::AppService.Core.Models.FND.Macros.MacroExecutionResultDto>> ExecuteMacroBackendAsync(Guid patientId, Guid? visitId, MacroExecutionDto macroExecutionDto);
        CommandResult<List<global::AppService.Core.Models.FND.Macros.MacroDefinitionDto>> GetList(global::AppService.Core.Models.FND.Macros.MacroGetDto macroGetDto);
        /// <summary>
        /// Selection ids arrive here as Guid values, while MacroExecutionDto carries its
        /// SelectionIds as strings. visitId is nullable, so a value can be requested without a
        /// visit.
        /// </summary>
        CommandResult<global::AppService.Core.Models.FND.Macros.MacroActionValueDto> GetValue(string macroName, Guid MacroResultId, IEnumerable<Guid> macroSelectionIds, Guid? visitId, string editorName);
        CommandResult<global::AppService.Core.Models.FND.Macros.MacroVisitDto> GetCurrentVisit(Guid? visitId);
        /// <summary>
        /// Takes a patientId alongside the nullable visitId, whereas GetCurrentVisit takes the
        /// visit id alone.
        /// </summary>
        CommandResult<global::AppService.Core.Models.FND.Macros.MacroVisitDto> GetPreviousVisit(Guid patientId, Guid? visitId);
        CommandResult<global::AppService.Core.Models.FND.Macros.MacroDeleteResultDto> DeleteMacro(Guid macroId);
    }

    /// <summary>
    /// Same members, names and parameters as IFndMacroRepository, but every DTO comes from
    /// AppService.Core.Models.Macros rather than the FND.Macros namespace.
    /// </summary>
    public interface IPatientMacroRepository
    {
        /// <summary>
        /// Returns the Models.Macros MacroExecutionResultDto, the type the macro step interfaces
        /// and IFndMacroActionActivator fill in.
        /// </summary>
        Task<CommandResult<global::AppService.Core.Models.Macros.MacroExecutionResultDto>> ExecuteMacroBackendAsync(Guid patientId, Guid? visitId, MacroExecutionDto macroExecutionDto);
        CommandResult<List<global::AppService.Core.Models.Macros.MacroDefinitionDto>> GetList(global::AppService.Core.Models.Macros.MacroGetDto macroGetDto);
        CommandResult<global::AppService.Core.Models.Macros.MacroActionValueDto> GetValue(string macroName, Guid MacroResultId, IEnumerable<Guid> macroSelectionIds, Guid? visitId, string editorName);
        CommandResult<global::AppService.Core.Models.Macros.MacroVisitDto> GetCurrentVisit(Guid? visitId);
        CommandResult<global::AppService.Core.Models.Macros.MacroVisitDto> GetPreviousVisit(Guid patientId, Guid? visitId);
        CommandResult<global::AppService.Core.Models.Macros.MacroPatientDto> GetPatient(Guid patientId);
        CommandResult<List<global::AppService.Core.Models.Macros.PersistentMacroTextDto>> GetPersistentMacroTexts(Guid patientId);
        CommandResult<global::AppService.Core.Models.Macros.MacroActionValueDto> SetPersistentMacroText(Guid patientId, string editorName, string text);
        CommandResult<global::AppService.Core.Models.Macros.MacroDefinitionDto> SaveMacro(global::AppService.Core.Models.Macros.MacroDefinitionDto macroDefinition);
        CommandResult<global::AppService.Core.Models.Macros.MacroDefinitionDto> GetMacro(Guid macroId);
        CommandResult<global::AppService.Core.Models.Macros.MacroDeleteResultDto> DeleteMacro(Guid macroId);
    }
}
