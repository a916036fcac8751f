/*
 * Holds a time type list entry whose members are fixed at construction. It is copied from the
 * ListTimeType entity and into a TimeTypeDto.
 */
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;
using AppService.Core.Models.Common;
using AppService.Core.Models.Lists;

namespace AppService.DomainLayer.Common.Values
{
    /// <summary>
    /// The properties have getters only, so a changed entry needs a new instance.
    /// </summary>
    public class TimeTypeValue 
    {
        public TimeTypeValue(Guid id, string name, string externalId, int displayOrder)
        {
            Id = id;
            Name = name;
            ExternalId = externalId;
            DisplayOrder = displayOrder;
        }

       //------------------------------------- Properties
        public Guid Id { get; }
        public string Name { get; }
        public string ExternalId { get; }
        public int DisplayOrder { get; }
    }

    /// <summary>
    /// Both mappings return null for a null source and otherwise copy each member unchanged.
    /// DisplayOrder therefore carries through from entity to DTO.
    /// </summary>
    public class TimeTypeValueMappers: ITypeMapper<ListTimeType, TimeTypeValue>, ITypeMapper<TimeTypeValue, TimeTypeDto>
    {
        public TimeTypeValue Map(ListTimeType source)
        {
            return source == null ? 
                null : 
                new TimeTypeValue(source.TimeTypeUid, source.Name, source.ExternalID, source.DisplayOrder);
        }

        public TimeTypeDto Map(TimeTypeValue source)
        {
            return source == null ?
                null :
                new TimeTypeDto()
            {
                Id = source.Id,
                DisplayOrder = source.DisplayOrder,
                ExternalId = source.ExternalId,
                Name = source.Name
            };
        }
    }
}
