/*
 * Wraps the custom diagnosis search from ICustomDiagnosisRepository in a CommandResult. Nothing is
 * filtered or transformed; the repository's list is passed through as is.
 */
using AppService.Core.Models.IMO.ImoProblem.InputDtos;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Repositories;
using AppService.Core.Services.Diagnoses;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Diagnoses
{
    public class CustomDiagnosisService : ICustomDiagnosisService
    {
        private readonly ICustomDiagnosisRepository _customDiagnosisRepository;
        private readonly IAppServerDbContext _dbContextProvider;
        public CustomDiagnosisService(IAppServerDbContext dBContextProvider, ICustomDiagnosisRepository customDiagnosisRepository)
        {
            _customDiagnosisRepository = customDiagnosisRepository;
            _dbContextProvider = dBContextProvider;
        }

        public CommandResult<List<ImoTermDto>> GetCustomDiagnoses(ImoTermInputDto inputDto)
        {
            var customDiagnoses= _customDiagnosisRepository.GetCustomDiagnoses(inputDto);
                // Only a null list becomes a failure with a message. Any list, including an empty
                // one, is returned as success.
                if (customDiagnoses == null)
                {
                    return CommandResult.Failure<List<ImoTermDto>>("Unable to get List<ImoTermDto>");
                }
                return CommandResult.Success(customDiagnoses);
        }
    }
}
