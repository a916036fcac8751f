/*
 * Carries a historian from the list business object to HistorianValue, and from there to
 * HistorianDto, so the value sits between the stored shape and the transport shape. Both maps are
 * public overloads that the compiler chooses by argument type. Each returns null for null input.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Common.Values
{
    public class HistorianValueMapper :
        ITypeMapper<ListHistorian, HistorianValue>,
        ITypeMapper<HistorianValue, HistorianDto>

    {
        public HistorianValue Map(ListHistorian source)
        {
            if (source == null)
            {
                return null;
            }

            return new HistorianValue(source.HistorianUid, source.Name, source.Notes, source.ExternalID);
        }

        public HistorianDto Map(HistorianValue source)
        {
            if (source == null)
            {
                return null;
            }

            return new HistorianDto
            {
                Id = source.Id,
                ExternalId = source.ExternalId,
                Name = source.Name,
                Notes = source.Notes
            };
        }
    }
}
