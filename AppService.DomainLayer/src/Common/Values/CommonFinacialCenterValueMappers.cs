/*
 * Turns a FinancialCenter business object into a CommonFinancialCenterValue, returning null for
 * null input. It copies the uid, name, external id and inactive flag. The AutoMapper profile then
 * carries the value on to FinancialCenterDto.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonFinacialCenterValueMappers : ITypeMapper<FinancialCenter, CommonFinancialCenterValue>
    {
        public CommonFinancialCenterValue Map(FinancialCenter source)
        {
            if (source == null)
                return null;

            return new CommonFinancialCenterValue(source.FinancialCenterUid,
                                                  source.Name,
                                                  source.ExternalID,
                                                  source.Inactive);
        }
    }
}
