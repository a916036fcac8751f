/*
 * Declares the plan entity's domain repository with no extra members.
 */
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.DomainModels;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IPlanEntityRepository : IDomainRepository<PlanEntity>
    {
    }
}
