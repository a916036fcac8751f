/*
 * Builds a LanguageValue from a language list business object by copying its uid, name and
 * external id. Null input gives null.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class LanguageValueMapper : ITypeMapper<ListLanguage, LanguageValue>
    {
        LanguageValue ITypeMapper<ListLanguage, LanguageValue>.Map(ListLanguage source)
        {
            if (source == null)
            {
                return null;
            }

            return new LanguageValue(source.LanguageUid, source.Name, source.ExternalID);
        }
    }
}
