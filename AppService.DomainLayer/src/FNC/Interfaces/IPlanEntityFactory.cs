/*
 * Declares one parameterless method, New, that yields a PlanEntity.
 */
using AppService.DomainLayer.FNC.Entities;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IPlanEntityFactory
    {
        PlanEntity New();
    }
}
