/*
 * Declares a domain repository for medical device entities, adding no members.
 */
using AppService.DomainLayer.History.Entities;
using AppService.Frameworks.DomainModels;

namespace AppService.DomainLayer.History.Interfaces
{
    public interface CyviRixlDeviceEntityRepository : IDomainRepository<MedicalDeviceEntity>
    {
    }
}
