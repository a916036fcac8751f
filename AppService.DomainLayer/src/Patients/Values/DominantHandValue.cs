/*
 * Defines an immutable dominant-hand list value with two converters: an AutoMapper profile that
 * turns it into a DominantHandDto, and an ITypeMapper that builds it from a ListDominantHand row.
 */
using AppService.Core.Models.Lists;
using AppService.Frameworks.Core.Mappers;
using AutoMapper;
using cyviRix.Prm.BusinessObject;
using System;
namespace AppService.DomainLayer.Patients.Values
{
    public class DominantHandValue
    {
        public DominantHandValue(
            Guid id,
            string name,
            string externalId)
        {
            Id = id;
            Name = name;
            ExternalId = externalId;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string ExternalId { get; private set; }
    }

    public class DominantHandValueAutoMapper : Profile
    {
        public DominantHandValueAutoMapper()
        {
            // Name goes to the DTO's Description; every other member relies on AutoMapper's
            // matching by name.
            CreateMap<DominantHandValue, DominantHandDto>()
                .ForMember(o => o.Description, o => o.MapFrom(s => s.Name));
        }
    }

    public class DominantHandValueMapper :
            ITypeMapper<ListDominantHand, DominantHandValue>
    {
        /// <summary>
        /// Implemented explicitly, so Map can be called only through the ITypeMapper interface; a
        /// null row maps to null.
        /// </summary>
        DominantHandValue ITypeMapper<ListDominantHand, DominantHandValue>.Map(ListDominantHand source)
        {
            if (source == null) return null;

            return new DominantHandValue(
                source.DominantHandUid,
                source.Name,
                source.ExternalID);
        }
    }
}
