/*
 * AutoMapper profile from CommonProviderValue to ProviderDto. FullName fills Description, and the
 * remaining members follow AutoMapper's name matching.
 */
using AppService.Core.Models.Common;
using AutoMapper;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonProviderAutoMapper : Profile
    {
        public CommonProviderAutoMapper()
        {
            CreateMap<CommonProviderValue, ProviderDto>()
                .ForMember(d => d.Description, o => o.MapFrom(s => s.FullName))
                .ForMember(d => d.Email1, o => o.Ignore())
                .ForMember(d => d.Email2, o => o.Ignore())
                .ForMember(d => d.ProviderLicense, o => o.Ignore())
                .ForMember(d => d.SpecialityName, o => o.Ignore())
                .ForMember(d => d.IsLicensedForAMBI, o => o.Ignore());
        }
    }
}
