/*
 * AutoMapper profile that maps LanguageValue to LanguageDto, taking the DTO's Description from the
 * value's Name.
 */
using AutoMapper;

namespace AppService.DomainLayer.Common.Values
{
    public class LanguageValueAutoMapper : Profile
    {
        public LanguageValueAutoMapper()
        {
            CreateMap<LanguageValue, Core.Models.Lists.LanguageDto>()
                .ForMember(d => d.Description, o => o.MapFrom(s => s.Name));
        }
    }
}
