/*
 * Maps a visit type list entry to the visit type DTO, with its uid as the Id and its external id
 * copied unchanged. A null entry gives null.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class VisitTypeMappers : ITypeMapper<ListVisitType, VisitTypeDto>
    {
        public VisitTypeDto Map(ListVisitType source)
        {
            if (source == null)
            {
                return null;
            }
            // Name and Description are both set from the entry's Name, so they always match.
            return new VisitTypeDto
            {
                Id = source.VisitTypeUid,
                Name = source.Name,
                Description = source.Name,
                ExternalId = source.ExternalID
            };
        }
    }
}
