/*
 * Declares a lookup of custom diagnoses from an IMO term input, returning a list of IMO term DTOs.
 */
using System.Collections.Generic;
using AppService.Core.Models.IMO.ImoProblem.InputDtos;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;

namespace AppService.Core.Services.Diagnoses
{
    public interface ICustomDiagnosisService
    {
        CommandResult<List<ImoTermDto>> GetCustomDiagnoses(ImoTermInputDto inputDto);
    }
}
