/*
 * Configures an AutoMapper map from ProviderValue to ProviderDto.
 */
using AppService.Core.Models.Common;
using AutoMapper;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class MessagesProviderValueAutoMapper : Profile
    {
        public MessagesProviderValueAutoMapper()
        {
            // The provider's single Name fills both Description and FullName. The name parts,
            // email, license, speciality and licensing destination members are explicitly ignored,
            // so the map leaves them unset.
            CreateMap<ProviderValue, ProviderDto>()
                .ForMember(d => d.Description, o => o.MapFrom(s => s.Name))
                .ForMember(d => d.Email1, o => o.Ignore())
                .ForMember(d => d.Email2, o => o.Ignore())
                .ForMember(d => d.FirstName, o => o.Ignore())
                .ForMember(d => d.FullName, o => o.MapFrom(s => s.Name))
                .ForMember(d => d.LastName, o => o.Ignore())
                .ForMember(d => d.ProviderLicense, o => o.Ignore())
                .ForMember(d => d.SpecialityName, o => o.Ignore())
                .ForMember(d => d.IsLicensedForAMBI, o => o.Ignore());
        }
    }
}
