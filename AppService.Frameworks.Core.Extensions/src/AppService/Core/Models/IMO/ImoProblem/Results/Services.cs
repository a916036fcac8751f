/*
 * Declares the service that saves a list of IMO terms as diagnoses for a patient's visit,
 * returning the save result wrapped in a CommandResult.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.FNC;
using AppService.Frameworks.Validation;

namespace AppService.Core.Models.IMO.ImoProblem.Results
{
    public interface IDxService
    {
        Task<CommandResult<SaveDiagnosesResultDto>> SaveDiagnoses(Guid patientId, Guid visitId, IList<ImoTermDto> imoTermDtos);
    }
}
