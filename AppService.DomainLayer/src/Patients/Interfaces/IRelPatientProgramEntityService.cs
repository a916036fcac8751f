/*
 * Creates a RelPatientProgramEntity from a RelPatientProgramDto, passed in as the command, and
 * returns it in a CommandResult.
 */
using AppService.DomainLayer.Patients.Entities;
using AppService.Frameworks.Validation;
using AppService.Core.Models.Common;

namespace AppService.DomainLayer.Patients.Interfaces
{
    public interface IRelPatientProgramEntityService
    {
        CommandResult<RelPatientProgramEntity> CreateRelPatientProgramEntity(RelPatientProgramDto command);
    }
}
