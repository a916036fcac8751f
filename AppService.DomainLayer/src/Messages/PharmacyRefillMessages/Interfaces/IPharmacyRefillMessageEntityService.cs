/*
 * Extends the domain entity service contract for PharmacyRefillMessageEntity with one update
 * operation, which takes an UpdatePharmacyRefillMessageCommand and returns a CommandResult holding
 * the entity; this interface declares no create operation.
 */
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Commands;
using AppService.DomainLayer.Messages.PharmacyRefillMessages.Entities;
using AppService.DomainLayer.Visits.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.Messages.PharmacyRefillMessages.Interfaces
{
    public interface IPharmacyRefillMessageEntityService : IDomainEntityService<PharmacyRefillMessageEntity>
    {
        CommandResult<PharmacyRefillMessageEntity> UpdatePharmacyRefillMessageEntity(UpdatePharmacyRefillMessageCommand command);
    }
}
