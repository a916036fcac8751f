/*
 * AutoMapper profile from CommonServiceSiteValue to ServiceSiteDto. The site Name fills the DTO's
 * Description, and the other members are matched by name.
 */
using AppService.Core.Models.Common;
using AutoMapper;

namespace AppService.DomainLayer.Common.Values
{
    public class CommonServiceSiteValueAutoMapper : Profile
    {
        public CommonServiceSiteValueAutoMapper()
        {
            CreateMap<CommonServiceSiteValue, ServiceSiteDto>()
                .ForMember(d => d.Description, o => o.MapFrom(s => s.Name));
        }
    }
}
