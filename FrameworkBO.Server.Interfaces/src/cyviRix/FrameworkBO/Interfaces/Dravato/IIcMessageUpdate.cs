/*
 * Generic over T; ApplyChanges works on a Person from primary identification info within a context
 * and returns a bool.
 */
using Neo.Core;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface IIcMessageUpdate<T>
    {
        bool ApplyChanges(ObjectContext _objectContext, Person _person, IcPrimaryIdentificationInfoDto _primaryIdentificationInfoDto);
    }
}
