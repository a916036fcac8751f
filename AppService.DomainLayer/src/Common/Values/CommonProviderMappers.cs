/*
 * Builds a CommonProviderValue from a Provider business object, taking the identity and names from
 * its linked Person record.
 */
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonProviderMappers : ITypeMapper<Provider, CommonProviderValue>
    {
        public CommonProviderValue Map(Provider source)
        {
            // A provider without a Person returns null, just as a null provider does, since the
            // names cannot be read.
            if (source?.Person == null)
                return null;

            // PersonUid, not a provider-specific uid, becomes the value's Id.
            return new CommonProviderValue(source.PersonUid,
                source.Person.FullName,
                source.Person.FirstName,
                source.Person.LastName,
                source.ExternalID,
                (AppService.Core.Models.Providers.ProviderLicenses?)source.ProviderLicenseNull,
                source.DefaultServiceSiteUid.AsNullable(),
                source.FinancialCenterUid.AsNullable(),
                source.DefaultServiceSite?.Map<CommonServiceSiteValue>());
        }
    }
}
