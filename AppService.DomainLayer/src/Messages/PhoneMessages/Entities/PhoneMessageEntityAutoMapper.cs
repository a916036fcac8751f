/*
 * AutoMapper profile from a phone message entity to PhoneNumberDto. PhoneTypeId fills both
 * PhoneTypeNameUid and, through AsNullable, the DTO's PhoneTypeId; other members follow
 * AutoMapper's name matching.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Extensions;
using AutoMapper;

namespace AppService.DomainLayer.Messages.PhoneMessages.Entities
{
    public class PhoneMessageEntityAutoMapper : Profile
    {
        public PhoneMessageEntityAutoMapper()
        {
            CreateMap<PhoneMessageEntity, PhoneNumberDto>()
                .ForMember(d => d.PhoneTypeNameUid, o => o.MapFrom(s => s.PhoneTypeId))
                .ForMember(d => d.PhoneTypeId, o => o.MapFrom(s => s.PhoneTypeId.AsNullable()));
        }
    }
}
