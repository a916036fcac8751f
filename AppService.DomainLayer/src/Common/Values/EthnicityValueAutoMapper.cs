/*
 * AutoMapper profile that maps an ethnicity value to its list DTO, filling Description from Name
 * and leaving ANSICode unset.
 */
namespace AppService.DomainLayer.Common.Values
{
    public class EthnicityValueAutoMapper : AutoMapper.Profile
    {
        public EthnicityValueAutoMapper()
        {
            CreateMap<EthnicityValue, Core.Models.Lists.EthnicityDto>()
                .ForMember(d => d.ANSICode, o => o.Ignore())
                .ForMember(d => d.Description, o => o.MapFrom(s => s.Name));
        }
    }
}
