/*
 * Contract fetching a domain entity by id, covariant in T.
 */
namespace AppService.Frameworks.DomainModels
{
    using AppService.Frameworks.DomainModels.DomainModels;

    public interface IDomainEntityService<out T> where T : DomainEntity
    {
        T Get(System.Guid id);
    }
}
