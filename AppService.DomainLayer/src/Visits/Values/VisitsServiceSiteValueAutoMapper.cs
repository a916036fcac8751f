/*
 * AutoMapper profile from ServiceSiteValue to ServiceSiteDto. FinancialCenterId and InternalSite
 * are left unset, Name comes from Description and PhoneNumber from Phone1; other members map by
 * name.
 */
using AppService.Core.Models.Common;
using AutoMapper;

namespace AppService.DomainLayer.Visits.Values;

public class VisitsServiceSiteValueAutoMapper : Profile
{
    public VisitsServiceSiteValueAutoMapper()
    {
        CreateMap<ServiceSiteValue, ServiceSiteDto>()
            .ForMember(d => d.FinancialCenterId, o => o.Ignore())
            .ForMember(d => d.InternalSite, o => o.Ignore())
            .ForMember(d => d.Name, o => o.MapFrom(s => s.Description))
            .ForMember(d => d.PhoneNumber, o => o.MapFrom(s => s.Phone1));
    }
}
