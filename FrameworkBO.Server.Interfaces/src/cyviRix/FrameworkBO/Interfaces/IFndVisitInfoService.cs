/*
 * Reads a visit as FndVisitInfoDto by id and saves one back, each result wrapped in a
 * CommandResult.
 */
using System;
using AppService.Core.Models.FND;
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IFndVisitInfoService
    {
        CommandResult<FndVisitInfoDto> GetVisit(Guid visitId);
        CommandResult<FndVisitInfoDto> SaveVisit(FndVisitInfoDto visit);
    }
}
