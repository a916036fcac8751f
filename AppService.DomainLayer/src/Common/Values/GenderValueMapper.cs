/*
 * Builds a GenderValue from a gender list business object and returns null for null input. The
 * constructor takes external id before name.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class GenderValueMapper : ITypeMapper<ListGender, GenderValue>
    {
        GenderValue ITypeMapper<ListGender, GenderValue>.Map(ListGender source)
        {
            if (source == null)
            {
                return null;
            }

            return new GenderValue(source.GenderUid, source.ExternalID, source.Name, source.ANSICode);
        }
    }
}
