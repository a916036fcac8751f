/*
 * Serves the note's text macros against an object context the caller supplies. The list is
 * filtered by macro group security, and a value comes either from the macro's text or from an
 * action type resolved by name and built through the container. Visit and patient lookups map rows
 * to DTOs. Saving a macro converts the note's definition into the core one and keeps the stored
 * macro's action and requirement fields, which the note's definition lacks. Per-user, per-patient,
 * per-editor texts are read, replaced or removed. Only SetPersistentMacroText calls SaveChanges
 * itself; no instance state changes after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND.Macros;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using ActionValueParameters = AppService.Core.Models.Macros.ActionValueParameters;
using MacroActionBase = AppService.Core.Models.Macros.MacroActionBase;
using ValueActions = AppService.Core.Models.Macros.MacroActionValueDto.Actions;

namespace AppService.DataAccessLayer.FND.Macros
{
    /// <summary>
    /// The note's text macros (ListMacro rows, those the desktop's text editors use): the list the user may use (a
    /// macro group with security rows only for the users they grant, MacroGroupSecurityService), their values (the
    /// text, or what the macro's action gives for the selections), the patient and visit the property macros read,
    /// and the texts a user keeps per patient and editor (PersistentMacroText).
    /// </summary>
    public class FndMacroService : IFndMacroService
    {
        private readonly IMacroService _macroService;
        private readonly IMacroGroupSecurityService _macroGroupSecurityService;
        /// <summary>
        /// Builds action instances from their resolved types, so an action gets its services
        /// through the container rather than a parameterless constructor.
        /// </summary>
        private readonly ICompositionRoot _compositionRoot;

        public FndMacroService(IMacroService macroService, IMacroGroupSecurityService macroGroupSecurityService, ICompositionRoot compositionRoot)
        {
            _macroService = macroService;
            _macroGroupSecurityService = macroGroupSecurityService;
            _compositionRoot = compositionRoot;
        }

        /// <summary>The active macros the user may use, by name.</summary>
        public CommandResult<List<MacroDefinitionDto>> GetList(ObjectContext objectContext, Guid userId, MacroGetDto macroGetDto)
        {
            // The group ids the user is granted; the result is read synchronously through Result.
            var userGroups = _macroGroupSecurityService.GetMacroGroupSecuritiesByUser(objectContext, userId).Result.MacroGroups.Select(g => g.MacroGroupId).ToList();
            // A group counts as secured if it has at least one security row, whoever that row is
            // for; a group with no rows stays open to every user.
            var securedGroups = new RelMacroGroupSecurityFactory(objectContext).FindAllObjects().Select(r => r.MacroGroupUid).Distinct().ToList();
            // For example, with group A secured only for user X, A's macros are listed for X and
            // hidden from Y, while macros in an unsecured group are listed for both; inactive
            // macros are hidden from everyone, and the rest are sorted by Name.
            var macros = new ListMacroFactory(objectContext).FindAllObjects()
                .Where(m => !m.Inactive && (!securedGroups.Contains(m.MacroGroupUid) || userGroups.Contains(m.MacroGroupUid)))
                .OrderBy(m => m.Name).Select(m => m.Map<MacroDefinitionDto>()).ToList();
            return CommandResult.Success(macros);
        }

        /// <summary>Saves the macro (a new one when its Id names none) with the diagnoses and procedures it adds, as the macro editor does.</summary>
        public ListMacro SaveMacro(ObjectContext ctx, MacroDefinitionDto macroDefinition)
        {
            // An Id that isn't a GUID, or one naming no stored macro, leaves existing null, so
            // both requirement flags go false and both AQNs go null.
            var existing = Guid.TryParse(macroDefinition.Id, out Guid macroUid) ? new ListMacroFactory(ctx).FindObject(macroUid) : null;
            // Null AddDxs, AddSPs or AddSOs pass on as null rather than as empty lists.
            return _macroService.SaveMacro(ctx, new AppService.Core.Models.Macros.MacroDefinitionDto
            {
                Id = macroDefinition.Id,
                Name = macroDefinition.Name,
                Description = macroDefinition.Description,
                Text = macroDefinition.Text,
                DataSource = macroDefinition.DataSource,
                DataContext = macroDefinition.DataContext,
                DataPropertyPath = macroDefinition.DataPropertyPath,
                Goal = macroDefinition.Goal,
                IsEnabled = macroDefinition.IsEnabled,
                // The note's definition has no action, pre-process or requirement fields: a saved macro keeps its own.
                IsPatientRequired = existing?.PatientRequired ?? false,
                IsVisitRequired = existing?.VisitRequired ?? false,
                PreProcessAQN = existing?.PreProcessAQN,
                ActionAQN = existing?.ActionAQN,
                MacroGroup = macroDefinition.MacroGroup == null ? null : new AppService.Core.Models.Macros.MacroGroupDto
                {
                    MacroGroupId = macroDefinition.MacroGroup.MacroGroupId,
                    Name = macroDefinition.MacroGroup.Name
                },
                AddDxs = macroDefinition.AddDxs?.Select(dx => new AppService.Core.Models.Macros.MacroAddDxDto
                {
                    Id = dx.Id, Code10 = dx.Code10, CodeDescription = dx.CodeDescription, LexicalCode = dx.LexicalCode
                }).ToList(),
                AddSPs = Procedures(macroDefinition.AddSPs),
                AddSOs = Procedures(macroDefinition.AddSOs)
            });
        }

        public CommandResult<MacroDeleteResultDto> DeleteMacro(ObjectContext ctx, Guid macroId)
        {
            // A failed delete carries the validation error messages over into the note's result
            // type.
            var result = _macroService.DeleteMacro(ctx, macroId);
            return result.IsSuccess
                ? CommandResult.Success(new MacroDeleteResultDto { MacroId = result.Result.MacroId, IsDeleted = result.Result.IsDeleted })
                : CommandResult.Failure<MacroDeleteResultDto>(result.GetValidationResultErrorMessages());
        }

        /// <summary>
        /// The macro's value: what its action gives for the selections (the action named by its ActionAQN), else its
        /// text to process.
        /// </summary>
        public CommandResult<MacroActionValueDto> GetValue(ObjectContext objectContext, Guid userId, string macroName, Guid macroResultId, IEnumerable<Guid> macroSelectionIds,
            Guid? visitId, string editorName)
        {
            ListMacro macro = new ListMacroFactory(objectContext).FindObject(macroResultId);
            if (macro == null)
                return CommandResult.Failure<MacroActionValueDto>($"Unable to find macro with Id = {macroResultId}");
            // A macro with no action answers its own text, marked for processing.
            if (string.IsNullOrWhiteSpace(macro.ActionAQN))
                return CommandResult.Success(new MacroActionValueDto { Action = ValueActions.ProcessText, Value = macro.Text });

            // With throwOnError false, an unknown name yields null instead of throwing; a type
            // found that doesn't derive from MacroActionBase is refused the same way.
            var actionType = Type.GetType(macro.ActionAQN, false);
            if (actionType == null || !typeof(MacroActionBase).IsAssignableFrom(actionType))
                return CommandResult.Failure<MacroActionValueDto>($"Unable to find macro action {macro.ActionAQN} for macro {macroName ?? macro.Name}");
            // When visitId is absent or names no visit, PatientUid goes to the action as
            // Guid.Empty while VisitUid is still passed as given.
            Visit visit = visitId.HasValue ? new VisitFactory(objectContext).FindObject(visitId.Value) : null;
            var action = (MacroActionBase)_compositionRoot.GetInstance(actionType);
            // Null selections reach the action as an empty list.
            var value = action.GetMacroActionValue(objectContext, new ActionValueParameters
            {
                MacroName = macroName ?? macro.Name,
                PatientUid = visit?.PatientUid ?? Guid.Empty,
                VisitUid = visitId,
                ActionAqn = macro.ActionAQN,
                SelectionUids = (macroSelectionIds ?? Enumerable.Empty<Guid>()).ToList()
            });
            // An action that returns null is reported as a failure rather than as an empty value.
            return value == null
                ? CommandResult.Failure<MacroActionValueDto>($"The macro {macro.Name} gives no value.")
                : CommandResult.Success(new MacroActionValueDto { Action = value.Action, Value = value.Value });
        }

        public CommandResult<MacroVisitDto> GetCurrentVisit(ObjectContext objectContext, Guid? visitId)
        {
            // A null visitId fails with the same message as an unknown one, with the id shown
            // empty.
            Visit visit = visitId.HasValue ? new VisitFactory(objectContext).FindObject(visitId.Value) : null;
            return visit == null
                ? CommandResult.Failure<MacroVisitDto>($"No visit found with Id = {visitId}")
                : CommandResult.Success(visit.Map<MacroVisitDto>());
        }

        /// <summary>The patient's last visit before the given one (the last one without it), struck out visits left out.</summary>
        public CommandResult<MacroVisitDto> GetPreviousVisit(ObjectContext objectContext, Guid patientId, Guid? visitId)
        {
            // If visitId is null or names no visit, current stays null and the patient's latest
            // non-struck-out visit is answered.
            Visit current = visitId.HasValue ? new VisitFactory(objectContext).FindObject(visitId.Value) : null;
            // A visit qualifies when it isn't the current one and isn't dated after it, so one on
            // the same date counts. For example, with visits on the 1st, 5th and 9th and the 5th
            // current, the 1st is chosen.
            Visit previous = new VisitFactory(objectContext).Find("PatientUid = {0}", patientId).Cast<Visit>()
                .Where(visit => visit.VisitTypeUid != SystemGuid.VisitType_StrikeOut && (current == null || (visit.VisitUid != current.VisitUid && visit.VisitDate <= current.VisitDate)))
                .OrderByDescending(visit => (DateTime)visit.VisitDate).FirstOrDefault();
            return previous == null
                ? CommandResult.Failure<MacroVisitDto>("The patient has no previous visit.")
                : CommandResult.Success(previous.Map<MacroVisitDto>());
        }

        public CommandResult<MacroPatientDto> GetPatient(ObjectContext objectContext, Guid patientId)
        {
            Patient patient = new PatientFactory(objectContext).FindObject(patientId);
            return patient == null
                ? CommandResult.Failure<MacroPatientDto>($"No patient found with Id = {patientId}")
                : CommandResult.Success(patient.Map<MacroPatientDto>());
        }

        public CommandResult<List<PersistentMacroTextDto>> GetPersistentMacroTexts(ObjectContext objectContext, Guid userId, Guid patientId)
        {
            // Texts for every editor of that patient are returned; an empty list is still a
            // success.
            return CommandResult.Success(new PersistentMacroTextFactory(objectContext).Find("UserUid = {0} AND PatientUid = {1}", userId, patientId).Cast<PersistentMacroText>()
                .Select(text => text.Map<PersistentMacroTextDto>()).ToList());
        }

        /// <summary>Keeps the user's text for the patient and editor (an empty text removes it); answers the text kept.</summary>
        public CommandResult<MacroActionValueDto> SetPersistentMacroText(ObjectContext objectContext, Guid userId, Guid patientId, string editorName, string text)
        {
            // The row is found by user, patient and editor; if several match, only the first found
            // is used.
            PersistentMacroText row = new PersistentMacroTextFactory(objectContext).Find("UserUid = {0} AND PatientUid = {1} AND EditorContext = {2}", userId, patientId, editorName)
                .Cast<PersistentMacroText>().FirstOrDefault();
            // A null or empty text removes the row if one exists and does nothing otherwise, so
            // clearing twice is harmless.
            if (string.IsNullOrEmpty(text))
            {
                row?.Delete();
            }
            else
            {
                // A new row is created only on the first non-empty text for this user, patient and
                // editor, and takes a fresh GUID as its key.
                if (row == null)
                {
                    row = new PersistentMacroTextFactory(objectContext).CreateObject(Guid.NewGuid());
                    row.UserUid = userId;
                    row.PatientUid = patientId;
                    row.EditorContext = editorName;
                }
                row.TextData = text;
                row.LastModifiedByUid = userId;
                // Local time is stored, not UTC.
                row.LastModifiedDate = DateTime.Now;
            }
            // Unlike the other methods, this one saves the context itself, so the change is stored
            // before the caller's context is disposed.
            objectContext.SaveChanges();
            // The text comes back as given, empty when it was removed, marked not to be processed.
            return CommandResult.Success(new MacroActionValueDto { Action = ValueActions.NonProcessText, Value = text });
        }

        /// <summary>
        /// A null input gives null rather than an empty list.
        /// </summary>
        private static List<AppService.Core.Models.Macros.MacroAddProceduresDto> Procedures(IEnumerable<MacroAddProceduresDto> procedures)
        {
            return procedures?.Select(p => new AppService.Core.Models.Macros.MacroAddProceduresDto
            {
                Id = p.Id, Code = p.Code, CodeDescription = p.CodeDescription, ProcedureId = p.ProcedureId
            }).ToList();
        }
    }
}
