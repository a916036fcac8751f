/*
 * AutoMapper profile that maps ProviderValue to ProviderDto by member name and leaves seven
 * destination members unmapped. Description is one of them, so this map never copies the
 * provider's Description even though ProviderValue has one.
 */
using AppService.Core.Models.Common;
using AutoMapper;

namespace AppService.DomainLayer.Visits.Values;

public class VisitsProviderValueAutoMapper : Profile
{
    public VisitsProviderValueAutoMapper()
    {
        this.CreateMap<ProviderValue, ProviderDto>()
            .ForMember(d => d.Description, o => o.Ignore())
            .ForMember(d => d.Email1, o => o.Ignore())
            .ForMember(d => d.Email2, o => o.Ignore())
            .ForMember(d => d.FullName, o => o.Ignore())
            .ForMember(d => d.ProviderLicense, o => o.Ignore())
            .ForMember(d => d.SpecialityName, o => o.Ignore())
            .ForMember(d => d.IsLicensedForAMBI, o => o.Ignore());
    }
}
