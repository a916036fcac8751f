/*
 * Declares one parameterless method, New, that yields a PlanConfigurationDefaultsEntity.
 */
using AppService.DomainLayer.FNC.Entities;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IPlanConfigurationDefaultsEntityFactory
    {
        PlanConfigurationDefaultsEntity New();
    }
}
