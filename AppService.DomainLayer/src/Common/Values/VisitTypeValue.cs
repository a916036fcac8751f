/*
 * Holds a visit type list entry, fixed at construction, and maps it from ListVisitType and to
 * VisitTypeDto. CommonRepository.GetVisitType asks for the same pair of entity and value types.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;

namespace AppService.DomainLayer.Common.Values
{
    public class VisitTypeValue 
    {
        public VisitTypeValue(Guid id, string name, string externalId)
        {
            ExternalId = externalId;
            Id = id;
            Name = name;
        }

       //------------------------------------- Properties
        public Guid Id { get; }
        public string Name { get; }
        public string ExternalId { get; }
    }

    public class VisitTypeValueMappers : ITypeMapper<VisitTypeValue, VisitTypeDto>, ITypeMapper<ListVisitType, VisitTypeValue>
    {
        //------------------------------------- map from model to value
        VisitTypeValue ITypeMapper<ListVisitType, VisitTypeValue>.Map(ListVisitType source)
        {
            // Implemented explicitly, so this mapping is reachable only through the ITypeMapper
            // interface. A null entity gives null.
            return source == null
                ? null
                : new VisitTypeValue(
                    source.VisitTypeUid,
                    source.Name,
                    source.ExternalID
                );
        }

        //------------------------------------- map from value to application model
        public VisitTypeDto Map(VisitTypeValue source)
        {
            // Name fills both Name and Description on the DTO, because the value has no separate
            // description. A null value gives null.
            return source == null ? 
                null : 
                new VisitTypeDto()
            {
                Id = source.Id,
                Name = source.Name,
                Description = source.Name,
                ExternalId = source.ExternalId
            };
        }
    }
}
