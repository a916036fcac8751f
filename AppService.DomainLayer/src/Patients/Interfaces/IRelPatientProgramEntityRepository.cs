/*
 * Declares the repository for patient-program link entities, with only the generic domain
 * repository members.
 */
using AppService.DomainLayer.Patients.Entities;
using AppService.Frameworks.DomainModels;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IRelPatientProgramEntityRepository : IDomainRepository<RelPatientProgramEntity>
    {
    }
}
