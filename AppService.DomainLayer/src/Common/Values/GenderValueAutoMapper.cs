/*
 * AutoMapper profile that maps GenderValue to GenderDto purely by matching member names.
 */
using AutoMapper;

namespace AppService.DomainLayer.Common.Values
{
    public class GenderValueAutoMapper : Profile
    {
        public GenderValueAutoMapper()
        {
            CreateMap<GenderValue, Core.Models.Lists.GenderDto>();
        }
    }
}
