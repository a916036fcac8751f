/*
 * Extends the domain entity service contract for DemographicsMessageEntity with one operation that
 * takes a DemographicsRequestCommand from the Patients commands namespace and returns a
 * CommandResult holding the entity.
 */
using AppService.DomainLayer.Messages.DemographicsMessage.Entities;
using AppService.DomainLayer.Patients.Commands;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Messages.DemographicsMessage.Interfaces
{
    public interface IDemographicsMessageEntityService : IDomainEntityService<DemographicsMessageEntity>
    {
        CommandResult<DemographicsMessageEntity> CreateUpdateDemographicsMessage(DemographicsRequestCommand command);
    }
}
