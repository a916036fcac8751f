/*
 * AutoMapper profile that maps MaritalStatusValue to MaritalStatusDto, filling Description from
 * Name and the other members by matching names.
 */
using AutoMapper;

namespace AppService.DomainLayer.Common.Values
{
    public class MaritalStatusValueAutoMapper : Profile
    {
        public MaritalStatusValueAutoMapper()
        {
            CreateMap<MaritalStatusValue, Core.Models.Lists.MaritalStatusDto>()
                .ForMember(d => d.Description, o => o.MapFrom(s => s.Name));
        }
    }
}
