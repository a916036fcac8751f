/*
 * Passes time-frame requests to IFndTimeFrameService. Each request runs inside its own named
 * object context, which is disposed when the call returns. The patient variant also carries the
 * patient and visit ids, while the non-patient variant sends only the input DTO.
 */
using AppService.Core.Models.Common;
using AppService.Core.Repositories.FND;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using System;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Holds no state beyond the injected service and context provider, and adds no logic to the
    /// service results.
    /// </summary>
    public class FndTimeFrameRepository : IFndTimeFrameRepository
    {

        private readonly IFndTimeFrameService _fndTimeFrameService;
        private readonly IAppServerDbContext _dbContextProvider;

        public FndTimeFrameRepository(IFndTimeFrameService fndTimeFrameService, IAppServerDbContext dbContextProvider)
        {
            _fndTimeFrameService = fndTimeFrameService;
            _dbContextProvider = dbContextProvider;
        }


        /// <inheritdoc/>
        public CommandResult<TimeFrameTypeDto> NonPatientTimeFrame(TimeFrameInputDto inDto)
        {
            // The label string names this method on the context it opens.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndTimeFrameRepository.NonPatientTimeFrame"))
            {
                return _fndTimeFrameService.NonPatientTimeFrame(objectContext, inDto);
            }
        }

        /// <inheritdoc/>
        public CommandResult<TimeFrameTypeDto> PatientTimeFrame(Guid patientId, Guid visitId, TimeFrameInputDto inDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndTimeFrameRepository.PatientTimeFrame"))
            {
                // The result is produced before the using block disposes the context.
                return _fndTimeFrameService.PatientTimeFrame(objectContext, patientId, visitId, inDto);
            }
        }
    }
}
