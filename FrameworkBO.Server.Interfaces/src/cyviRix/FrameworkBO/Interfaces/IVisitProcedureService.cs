using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.VisitProcedures;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IVisitProcedureService
    {
        ProcedureDto ConvertToDto(ListProcedure procedure);
        /// <summary>Adds a copy of a visit procedure (as the clone request describes it) to the visit.</summary>
        Task<CommandResult<CreatedVisitProcedure>> CloneVisitProcedure(ObjectContext context, CurrentUserDto user, Visit visit, VisitProcedureCloneRequestDto request);
        /// <summary>Whether the procedure may be added to the visit; the errors say why not.</summary>
        ValidationResults IsCreateAllowed(Visit visit, VisitProcedureCreateValidationRequestDto request);
        Task<CommandResult<CreatedVisitProcedure>> CreateVisitProcedure(ObjectContext context, CurrentUserDto _user, CurrentUserSettingsDto _currentUserSettings, Visit _visit, VisitProcedureCreateRequestDto request);
        /// <summary>Item1 tells whether the procedure was deleted; Item2 holds the reason when it was not.</summary>
        Tuple<bool, string> DeleteVisitProcedure(ObjectContext context, CurrentUserDto user, Visit visit, VisitProcedure visitProcedure, VisitProcedureDeleteRequestDto request);
        bool IsMedicationAllergyScreeningRequired(ObjectContext objectContext, Guid procedureUid, bool arg3);
        bool IsProcedureRelatedToVaccine(ObjectContext objectContext, Guid procedureUid);
        cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory.PatientProcedureHistoryMergeDto MergeHistoryRequiredOnAddPatientProcedure(ObjectContext objectContext, Visit visit, Guid procedureUid, bool isServicePerformed, List<Guid> restrictedVisitUids);
    }
}
