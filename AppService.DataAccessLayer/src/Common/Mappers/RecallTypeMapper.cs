/*
 * Maps a recall type list entry to the recall type DTO. Its uid becomes the Id, and name, notes
 * and the CDS value are copied unchanged. A null entry gives null.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class RecallTypeMapper : ITypeMapper<ListRecallType, RecallTypeDto>
    {
        public RecallTypeDto Map(ListRecallType source)
        {
            if (source != null)
            {
                return new RecallTypeDto
                {
                    Id = source.RecallTypeUid,
                    Name = source.Name,
                    Notes = source.Notes,
                    Cds = source.CDS
                };
            }
            return null;
        }
    }
}
