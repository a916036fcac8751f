/*
 * Loads entities by id and saves them; one save returns a result typed by T.
 */
namespace AppService.Frameworks.DomainModels
{
    using AppService.Frameworks.DomainModels.DomainModels;
    using Validation;

    public interface IDomainRepository<T> where T : DomainEntity
    {
        T Get(System.Guid id);
        CommandResult<T> SaveAndGetEntity(T entity);
        CommandResult SaveEntity(T entity);
    }
}
