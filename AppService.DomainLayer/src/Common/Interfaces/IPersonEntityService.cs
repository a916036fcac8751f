/*
 * Declares a single void operation taking a Person and a PersonEntity, so its effect shows only
 * through those objects.
 */
using cyviRix.Prm.BusinessObject;
using AppService.DomainLayer.Common.Entities;

namespace AppService.DomainLayer.Common.Interfaces
{
    public interface IPersonEntityService
    {
        void CopyFromPerson(Person person, PersonEntity personEntity);
    }
}
