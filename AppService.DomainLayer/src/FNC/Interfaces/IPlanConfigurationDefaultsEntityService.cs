/*
 * Declares SaveDefaults, which takes a SavePlanConfigurationDefaultsCommand and reports its
 * outcome as a CommandResult holding a PlanConfigurationDefaultsEntity.
 */
using AppService.DomainLayer.FNC.Commands;
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IPlanConfigurationDefaultsEntityService
    {
        CommandResult<PlanConfigurationDefaultsEntity> SaveDefaults(SavePlanConfigurationDefaultsCommand command);
    }
}
