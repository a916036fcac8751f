/*
 * Patient service operations: creating a patient entity and creating a demographics update
 * request, each from its own command and each returning a CommandResult wrapping a PatientEntity.
 */
using AppService.DomainLayer.Patients.Commands;
using AppService.DomainLayer.Patients.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IPatientEntityService : IDomainEntityService<PatientEntity>
    {
        CommandResult<PatientEntity> CreatePatientEntity(CreatePatientCommand command);

        CommandResult<PatientEntity> CreateUpdateDemographicsRequest(DemographicsRequestCommand command);
    }
}
