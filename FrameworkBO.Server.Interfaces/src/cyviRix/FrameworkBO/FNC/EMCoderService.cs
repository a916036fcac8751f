using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.EMCoder;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Users.Settings;
using AppService.Core.Models.VisitProcedures;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.FNC
{
    /// <summary>
    /// The E/M coder of a visit: the E/M configuration in force on the visit's date (ListEMConfiguration, whose stored
    /// configuration the coder page reads) and the visit's E/M codes; the codes chosen there are checked against the
    /// procedure list and become the visit's performed E/M procedures (through the visit procedure service, which links
    /// the visit's diagnoses as the provider's setting says). The level itself is chosen on the page: nothing here
    /// computes one.
    /// </summary>
    public class EMCoderService : IEMCoderService
    {
        private readonly IVisitProcedureService _visitProcedureService;

        public EMCoderService(IVisitProcedureService visitProcedureService)
        {
            _visitProcedureService = visitProcedureService;
        }

        public CommandResult<EMInitialConfigurationDto> GetInitialConfiguration(ObjectContext objectContext, Guid visitId)
        {
            Visit visit = new VisitFactory(objectContext).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<EMInitialConfigurationDto>("The visit does not exist.");
            DateTime date = visit.VisitDate;
            ListEMConfiguration configuration = new ListEMConfigurationFactory(objectContext).FindAllObjects().Cast<ListEMConfiguration>()
                .Where(c => !c.Inactive && c.StartDate <= date && (c.ReplacedDate == DateTime.MinValue || c.ReplacedDate > date))
                .OrderByDescending(c => c.StartDate).FirstOrDefault();
            return CommandResult.Success(new EMInitialConfigurationDto
            {
                VisitId = visit.VisitUid,
                VisitDate = date,
                EMConfigurationId = configuration?.EMConfigurationUid,
                EMConfigurationName = configuration?.Name,
                Configuration = configuration?.Configuration,
                SelectedCodes = EMProcedures(visit).Select(procedure => procedure.Code).ToList()
            });
        }

        /// <summary>Each chosen code that names an E/M procedure of the list is valid; the others are errors.</summary>
        public EMValidateSelectedResultsDto ValidateSelectedCodes(ObjectContext objectContext, Visit visit, EMSelectedCodesDto request)
        {
            var results = new EMValidateSelectedResultsDto();
            foreach (string code in (request?.Codes ?? new List<string>()).Where(code => !string.IsNullOrWhiteSpace(code)).Distinct())
            {
                ListProcedure procedure = new ListProcedureFactory(objectContext).Find("Code = {0}", code).Cast<ListProcedure>().FirstOrDefault(p => !p.Inactive);
                if (procedure == null)
                    results.Errors.Add($"The code {code} is not in the procedure list.");
                else if (!procedure.IsEM)
                    results.Errors.Add($"The procedure {code} is not an E/M procedure.");
                else
                    results.ValidCodes.Add(new EMValidatedCodeDto { ProcedureId = procedure.ProcedureUid, Code = procedure.Code, Description = procedure.ShortDescription });
            }
            return results;
        }

        /// <summary>
        /// Makes the validated codes the visit's E/M procedures: those it has and no longer chose are removed, the new
        /// ones added as performed. Answers false when nothing was validated or a step failed; the caller saves.
        /// </summary>
        public bool SaveValidatedSelectedCodes(ObjectContext objectContext, Visit visit, ProviderBase.AutoLinkDxCpts autoLinkDxCpt, CurrentUserDto user,
            CurrentUserSettingsDto currentUserSettings, EMValidateSelectedResultsDto validatedResults)
        {
            if (validatedResults == null || validatedResults.ValidCodes.Count == 0 || validatedResults.Errors.Count > 0)
                return false;
            var chosen = validatedResults.ValidCodes.Select(code => code.ProcedureId).ToList();
            var current = EMProcedures(visit).ToList();
            foreach (VisitProcedure procedure in current.Where(procedure => !chosen.Contains(procedure.ProcedureUid)))
            {
                if (!_visitProcedureService.DeleteVisitProcedure(objectContext, user, visit, procedure, new VisitProcedureDeleteRequestDto()).Item1)
                    return false;
            }
            foreach (EMValidatedCodeDto code in validatedResults.ValidCodes.Where(code => current.All(procedure => procedure.ProcedureUid != code.ProcedureId)))
            {
                var created = _visitProcedureService.CreateVisitProcedure(objectContext, user, currentUserSettings, visit, new VisitProcedureCreateRequestDto
                {
                    CreateDto = new VisitProcedureCreateDto { IsPerformed = true, ProcedureId = code.ProcedureId, ProcedureName = code.Description, IsAutoLinkDxCpt = autoLinkDxCpt },
                    Procedure = new ProcedureDto { ProcedureId = code.ProcedureId, ShortDescription = code.Description }
                }).Result;
                if (created.IsFailure)
                    return false;
            }
            return true;
        }

        private static IEnumerable<VisitProcedure> EMProcedures(Visit visit)
        {
            return visit.VisitProcedureVisit.Cast<VisitProcedure>().Where(procedure => procedure.IsEM && procedure.IsPerformed && !procedure.IsDelete);
        }
    }
}
