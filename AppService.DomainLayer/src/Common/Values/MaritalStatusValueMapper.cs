/*
 * Builds a MaritalStatusValue from a marital status list business object through an explicit
 * interface implementation, so callers reach it only through ITypeMapper. Null input yields null.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class MaritalStatusValueMapper : ITypeMapper<ListMaritalStatus, MaritalStatusValue>
    {
        MaritalStatusValue ITypeMapper<ListMaritalStatus, MaritalStatusValue>.Map(ListMaritalStatus source)
        {
            if (source == null)
            {
                return null;
            }

            return new MaritalStatusValue(source.MaritalStatusUid, source.Name, source.ExternalID);
        }
    }
}
