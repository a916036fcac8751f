/*
 * Maps a ListHistorian record to a HistorianDto, carrying over its name, external id, identifier
 * and notes. Passing null returns null rather than an empty DTO.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class HistorianMapper : ITypeMapper<ListHistorian, HistorianDto>
    {
        public HistorianDto Map(ListHistorian source)
        {
            if (source == null)
                return null;

            return new HistorianDto()
            {
                Name = source.Name,
                ExternalId = source.ExternalID,
                Id = source.HistorianUid,
                Notes = source.Notes
            };
        }
    }
}
