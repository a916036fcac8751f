/*
 * Patient recall service operations: saving takes a SavePatientRecallCommand and returns the
 * entity in a CommandResult, while deleting returns a plain CommandResult with no entity.
 */
using AppService.DomainLayer.PatientRecalls.Commands;
using AppService.DomainLayer.PatientRecalls.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.PatientRecalls.Interfaces
{
    public interface IPatientRecallEntityService : IDomainEntityService<PatientRecallEntity>
    {
        CommandResult DeletePatientRecall(DeletePatientRecallCommand command);

        CommandResult<PatientRecallEntity> SavePatientRecall(SavePatientRecallCommand command);
    }
}
