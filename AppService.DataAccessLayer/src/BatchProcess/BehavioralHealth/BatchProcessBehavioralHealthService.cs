/*
 * Wraps the behavioral-health batch repository so that each lookup comes back as a CommandResult.
 * Calls pass straight through with the batch process Guid and keep no state beyond the injected
 * dependencies. A null from the repository becomes a failure with a fixed message, and any other
 * value becomes a success. Saving is not checked here: the repository's boolean is always wrapped
 * as a success.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories;
using AppService.Core.Services.BatchProcess;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using System;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.BatchProcess.BehavioralHealth
{
    public class BatchProcessBehavioralHealthService : IBatchProcessBehavioralHealthService
    {
        private readonly IBatchProcessBehavioralHealthRepository batchProcessBehavioralHealthRepository;
        private readonly IAppServerDbContext dbContextProvider;
        public BatchProcessBehavioralHealthService(IAppServerDbContext dbContextProvider, IBatchProcessBehavioralHealthRepository batchProcessBehavioralHealthRepository)
        {
            this.dbContextProvider = dbContextProvider;
            this.batchProcessBehavioralHealthRepository = batchProcessBehavioralHealthRepository;
        }

        /// <summary>
        /// A null result is the only case turned into a failure. Exceptions thrown by the
        /// repository are not caught, so they reach the caller unchanged.
        /// </summary>
        public CommandResult<DemographicFindTablesDto> getDemographicOptions(Guid batchProcessUid)
        {
            DemographicFindTablesDto demographicFindTablesDto = this.batchProcessBehavioralHealthRepository.getDemographicOptions(batchProcessUid);
            if (demographicFindTablesDto == null)
            {
                return CommandResult.Failure<DemographicFindTablesDto>("Unable to get DemographicFindTablesDto");
            }

            return CommandResult.Success(demographicFindTablesDto);
        }

        /// <summary>
        /// Follows the same pattern as the demographic lookup: a null details DTO becomes a failure
        /// and anything else becomes a success.
        /// </summary>
        public CommandResult<ViewBatchProcessBehavioralHealthDto> GetDetails(Guid batchProcessUid)
        {
            ViewBatchProcessBehavioralHealthDto viewBatchProcessBehavioralHealthDto = this.batchProcessBehavioralHealthRepository.GetDetails(batchProcessUid);
            if (viewBatchProcessBehavioralHealthDto == null)
            {
                return CommandResult.Failure<ViewBatchProcessBehavioralHealthDto>("Unable to get ViewBatchProcessBehavioralHealthDto");
            }
            return CommandResult.Success(viewBatchProcessBehavioralHealthDto);
        }

        public CommandResult<DuglessFileDataDto> GetDuglessFileData(Guid batchProcessUid)
        {
            DuglessFileDataDto duglessFileDataDto = this.batchProcessBehavioralHealthRepository.GetDuglessFileData(batchProcessUid);
            if (duglessFileDataDto == null)
            {
                return CommandResult.Failure<DuglessFileDataDto>("Unable to get DuglessFileData");
            }
            return CommandResult.Success(duglessFileDataDto);
        }

        /// <summary>
        /// The repository's boolean becomes the Success value, so a save that returns false still
        /// produces a successful CommandResult whose value is false. Callers must read the value,
        /// not only the success flag.
        /// </summary>
        public CommandResult<bool> SaveDemographicModel(Guid batchProcessUid, IEnumerable<ViewBatchProcessDetailBehavioralHealthDto> details)
        {
            return CommandResult.Success(this.batchProcessBehavioralHealthRepository.SaveDemographicModel(batchProcessUid, details));
        }

    }
}
