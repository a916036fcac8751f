/*
 * Configures an AutoMapper map from ServiceSiteValue to ServiceSiteDto.
 */
using AppService.Core.Models.Common;
using AutoMapper;

namespace AppService.DomainLayer.Messages.Common.Values
{
    public class MessagesServiceSiteValueAutoMapper : Profile
    {
        public MessagesServiceSiteValueAutoMapper()
        {
            // Description becomes the Name. Address, financial center, internal-site flag and
            // phone number are ignored and left unset.
            CreateMap<ServiceSiteValue, ServiceSiteDto>()
                .ForMember(d => d.Address, o => o.Ignore())
                .ForMember(d => d.FinancialCenterId, o => o.Ignore())
                .ForMember(d => d.InternalSite, o => o.Ignore())
                .ForMember(d => d.Name, o => o.MapFrom(s => s.Description))
                .ForMember(d => d.PhoneNumber, o => o.Ignore());
        }
    }
}
