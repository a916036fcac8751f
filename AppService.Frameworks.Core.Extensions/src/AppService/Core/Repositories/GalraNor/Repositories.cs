/*
 * Declares the data sync, care plan goal and problem history contracts for the GalraNor area, each
 * wrapped in a CommandResult.
 */
using AppService.Core.Models.FENBENIA;
using AppService.Core.Models.GalraNor;
using AppService.Core.Models.PatientProblemStory;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.GalraNor
{
    public interface IEKOSDataSyncRepository
    {
        /// <summary>
        /// Returns its outcome as a string.
        /// </summary>
        CommandResult<string> DataPushnStatus(FENBENIADataSyncDto fenbeNiaDataSyncDto);
        CommandResult<FENBENIAPendingMessageCountResult> GetPendingMessageCounts(FENBENIAPendingMessageCount fenbeNiaPendingMessageCount);
        CommandResult<string> EntityCounts(FENBENIAEntityCount fenbeNiaEntityCount);
    }

    public interface IGalraNorCarePlanGoalsRepository
    {
        CommandResult<GalraNorCarePlanGoalsDto> GetCarePlanGoals(GalraNorCarePlansGoalsUriDto query);
        CommandResult<bool> AddCarePlanGoals(GalraNorCarePlansGoalsUriDto query, GalraNorCarePlanGoalsPostDto body);
    }

    public interface IGalraNorPatientProblemHxRepository
    {
        /// <summary>
        /// Returns a PaginatedResult of problem history DTOs for the query.
        /// </summary>
        CommandResult<PaginatedResult<GalraNorPatientProblemHxDto>> GetPatientProblemHx(GalraNorPatientProblemHxUri query);
    }
}
