/*
 * Extends the domain entity service contract for VisitInfoEntity with Save, which takes a
 * SaveVisitInfoCommand and returns its outcome as a CommandResult holding the entity.
 */
using AppService.DomainLayer.FNC.Commands;
using AppService.DomainLayer.FNC.Entities;
using AppService.Frameworks.DomainModels;
using AppService.Frameworks.Validation;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IVisitInfoEntityService : IDomainEntityService<VisitInfoEntity>
    {
        CommandResult<VisitInfoEntity> Save(SaveVisitInfoCommand command);
    }
}
