/*
 * AutoMapper profile that maps CommonFinancialCenterValue to FinancialCenterDto using only
 * member-name matching, with no custom member rules.
 */
using AppService.Core.Models.Common;
using AutoMapper;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonFinacialCenterValueAutoMapper : Profile
    {
        public CommonFinacialCenterValueAutoMapper()
        {
            CreateMap<CommonFinancialCenterValue, FinancialCenterDto>();
        }
    }
}
