/*
 * AutoMapper profile that registers a FinancialCenterValue to FinancialCenterDto map by matching
 * member names, with no custom rules.
 */
using AppService.Core.Models.Common;
using AutoMapper;

namespace AppService.DomainLayer.Visits.Values;

public class FinancialCenterValueAutoMapper : Profile
{
    public FinancialCenterValueAutoMapper()
    {
        CreateMap<FinancialCenterValue, FinancialCenterDto>();
    }
}
