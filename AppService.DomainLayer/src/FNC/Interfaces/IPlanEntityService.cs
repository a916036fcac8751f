/*
 * Declares SavePlan, which takes a SavePlanCommand and reports its outcome as a CommandResult
 * holding a PlanEntity.
 */
using AppService.DomainLayer.FNC.Commands;
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IPlanEntityService
    {
        CommandResult<PlanEntity> SavePlan(SavePlanCommand command);
    }
}
