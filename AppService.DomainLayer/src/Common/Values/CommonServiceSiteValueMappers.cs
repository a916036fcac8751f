/*
 * Converts a ListServiceSite into a CommonServiceSiteValue, returning null for null input.
 */
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using AppService.Core.BusinessObjects.Extensions;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonServiceSiteValueMappers : ITypeMapper<ListServiceSite, CommonServiceSiteValue>
    {
        public CommonServiceSiteValue Map(ListServiceSite source)
        {
            if (source == null)
                return null;

            return new CommonServiceSiteValue(source.ServiceSiteUid,
                                              source.Name,
                                              source.ExternalID,
                                              source.InternalSite,
                                              source.Address.Map<AddressValue>(),
                                              source.GetPrimaryPhone().Map<PhoneNumberValue>(),
                                              source.FinancialCenterUid.AsNullable());
        }
    }
}
