/*
 * Lists, loads, saves and deletes text macros through the ObjectContext the caller passes in.
 * GetList asks the macro group security service which groups grant the user a right, reads every
 * security row to learn which groups are secured at all, and keeps active macros whose group is
 * either unsecured or granted. SaveMacro writes the macro's fields and replaces its diagnosis and
 * procedure rows before a single SaveChanges, while DeleteMacro refuses system macros. Failures
 * come back as failed CommandResults, except an unknown macro group in SaveMacro, which throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.Macros;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Macros
{
    /// <summary>
    /// The text macros (ListMacro rows, with the diagnoses and procedures a macro adds). A macro group that has security
    /// rows shows its macros only to the users the rows grant a right (MacroGroupSecurityService); one without is open to all.
    /// </summary>
    public class MacroService : IMacroService
    {
        private readonly IMacroGroupSecurityService _macroGroupSecurityService;

        public MacroService(IMacroGroupSecurityService macroGroupSecurityService)
        {
            _macroGroupSecurityService = macroGroupSecurityService;
        }

        public CommandResult<List<MacroDefinitionDto>> GetList(ObjectContext oc, Guid userId)
        {
            // Ids of the groups where the user holds at least one right, either directly or
            // through a user group.
            var userGroups = _macroGroupSecurityService.GetMacroGroupSecuritiesByUser(oc, userId).Result.MacroGroups.Select(g => g.MacroGroupId).ToList();
            // Any group with at least one security row counts as secured, whoever the row names.
            // Example: group A has rows only for another user and group B has none, so a user with
            // no rights sees B's macros but not A's.
            var securedGroups = new RelMacroGroupSecurityFactory(oc).FindAllObjects().Select(r => r.MacroGroupUid).Distinct().ToList();
            // Only active macros are read, and they are sorted by name after the security filter.
            var macros = new ListMacroFactory(oc).Find("Inactive = {0}", false)
                .Where(m => !securedGroups.Contains(m.MacroGroupUid) || userGroups.Contains(m.MacroGroupUid))
                .OrderBy(m => m.Name).Select(m => m.Map<MacroDefinitionDto>()).ToList();
            return CommandResult.Success(macros);
        }

        public CommandResult<MacroDefinitionDto> GetMacro(ObjectContext oc, Guid macroId)
        {
            var macro = new ListMacroFactory(oc).FindObject(macroId);
            return macro == null
                ? CommandResult.Failure<MacroDefinitionDto>($"Unable to load macro with Id = {macroId}")
                : CommandResult.Success(macro.Map<MacroDefinitionDto>());
        }

        /// <summary>Saves the macro (a new one when its Id names none) with the diagnoses and procedures it adds.</summary>
        public ListMacro SaveMacro(ObjectContext oc, MacroDefinitionDto macroDefinition)
        {
            // A macro belongs to a macro group (its security and the list's grouping come from it).
            Guid.TryParse(macroDefinition.MacroGroup?.MacroGroupId, out Guid groupUid);
            // The group is checked before anything is created or changed, so an unknown group
            // throws without touching the macro.
            if (new ListMacroGroupFactory(oc).FindObject(groupUid) == null)
            {
                throw new ArgumentException($"The macro group {macroDefinition.MacroGroup?.MacroGroupId} does not exist.", nameof(macroDefinition));
            }

            var factory = new ListMacroFactory(oc);
            Guid.TryParse(macroDefinition.Id, out Guid macroUid);
            // An Id that parses to a Guid with no row still creates the macro under that Guid, and
            // an absent or unparsable Id gets a fresh one. CreatedDateTime is set only on
            // creation, so edits keep the first value.
            var macro = macroUid == Guid.Empty ? null : factory.FindObject(macroUid);
            if (macro == null)
            {
                macro = factory.CreateObject(macroUid == Guid.Empty ? Guid.NewGuid() : macroUid);
                macro.CreatedDateTime = DateTime.Now;
            }

            macro.Name = macroDefinition.Name;
            macro.Description = macroDefinition.Description;
            macro.Text = macroDefinition.Text;
            macro.DataSource = macroDefinition.DataSource;
            macro.DataContext = macroDefinition.DataContext;
            macro.DataPropertyPath = macroDefinition.DataPropertyPath;
            macro.Goal = macroDefinition.Goal;
            // IsEnabled is stored inverted, so a disabled macro drops out of GetList's active-only
            // query.
            macro.Inactive = !macroDefinition.IsEnabled;
            macro.PatientRequired = macroDefinition.IsPatientRequired;
            macro.VisitRequired = macroDefinition.IsVisitRequired;
            macro.PreProcessAQN = macroDefinition.PreProcessAQN;
            macro.ActionAQN = macroDefinition.ActionAQN;
            macro.MacroGroupUid = groupUid;

            // Existing diagnosis rows are deleted and recreated from the DTO rather than matched,
            // so a null AddDxs clears them all. ToList copies the collection so rows aren't
            // deleted while it is being iterated.
            foreach (var dx in macro.ListMacroDiagnosisMacro.ToList())
            {
                dx.Delete();
            }

            foreach (var dx in macroDefinition.AddDxs ?? new List<MacroAddDxDto>())
            {
                var row = new ListMacroDiagnosisFactory(oc).CreateObject(Guid.NewGuid());
                row.MacroUid = macro.MacroUid;
                row.Code10 = dx.Code10;
                row.CodeDescription = dx.CodeDescription;
                row.LexicalCode = dx.LexicalCode;
            }

            // Procedures are replaced the same way, with AddSPs stored as performed and AddSOs as
            // not performed.
            foreach (var procedure in macro.ListMacroProcedureMacro.ToList())
            {
                procedure.Delete();
            }

            AddProcedures(oc, macro, macroDefinition.AddSPs, true);
            AddProcedures(oc, macro, macroDefinition.AddSOs, false);
            // One SaveChanges writes the macro, the deletions and the new rows together.
            oc.SaveChanges();
            return macro;
        }

        /// <summary>Deletes a macro the users made; the system's own macros stay.</summary>
        public CommandResult<MacroDeleteResultDto> DeleteMacro(ObjectContext oc, Guid macroId)
        {
            var macro = new ListMacroFactory(oc).FindObject(macroId);
            if (macro == null)
            {
                return CommandResult.Failure<MacroDeleteResultDto>($"Unable to load macro with Id = {macroId}");
            }

            // A UserDefined of zero marks a system macro, and any other value allows the deletion.
            if (macro.UserDefined == 0)
            {
                return CommandResult.Failure<MacroDeleteResultDto>($"The macro {macro.Name} is a system macro and can't be deleted.");
            }

            macro.Delete();
            oc.SaveChanges();
            return CommandResult.Success(new MacroDeleteResultDto { MacroId = macroId, IsDeleted = true });
        }

        /// <summary>
        /// Each procedure gets a new row pointing at the macro. Guid.Parse throws for a ProcedureId
        /// that isn't a Guid, which ends SaveMacro before its SaveChanges.
        /// </summary>
        private static void AddProcedures(ObjectContext oc, ListMacro macro, IEnumerable<MacroAddProceduresDto> procedures, bool isPerformed)
        {
            foreach (var procedure in procedures ?? Enumerable.Empty<MacroAddProceduresDto>())
            {
                var row = new ListMacroProcedureFactory(oc).CreateObject(Guid.NewGuid());
                row.MacroUid = macro.MacroUid;
                row.ProcedureUid = Guid.Parse(procedure.ProcedureId);
                row.IsPerformed = isPerformed;
            }
        }
    }
}
