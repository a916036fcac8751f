/*
 * Holds a race list entry. It is mapped from the ListRace entity or a RaceDto, and to a RaceDto
 * through an AutoMapper profile.
 */
using AppService.Core.Models.Lists;
using AppService.Frameworks.Core.Mappers;
using AutoMapper;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DomainLayer.Common.Values
{
    public class RaceValue
    {
        public RaceValue(Guid id, string name, string externalId)
        {
            Id = id;
            Name = name;
            ExternalId = externalId;
        }

       //------------------------------------- Properties
        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string ExternalId { get; private set; }

    }

    public class RaceValueAutoMapper : Profile
    {
        public RaceValueAutoMapper()
        {
            // ExternalId travels as ANSICode and Name as Description; Id is matched by name.
            CreateMap<RaceValue, RaceDto>()
                .ForMember(d => d.ANSICode, o => o.MapFrom(s => s.ExternalId))
                .ForMember(d => d.Description, o => o.MapFrom(s => s.Name));
        }
    }

    /// <summary>
    /// Both mappings are explicit interface implementations, reachable only through ITypeMapper,
    /// and return null for a null source. The RaceDto mapping reverses the profile's renames, so
    /// ANSICode comes back as ExternalId.
    /// </summary>
    public class RaceValueMapper : ITypeMapper<ListRace, RaceValue>, ITypeMapper<RaceDto, RaceValue>
    {
        RaceValue ITypeMapper<ListRace, RaceValue>.Map(ListRace source)
        {
            if (source == null) return null;
            return new RaceValue(source.RaceUid, source.Name, source.ExternalID);
        }
        RaceValue ITypeMapper<RaceDto, RaceValue>.Map(RaceDto source)
        {
            if (source == null) return null;
            return new RaceValue(source.Id, source.Description, source.ANSICode);
        }
    }
}
