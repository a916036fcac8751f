/*
 * Maps a FinancialCenter business object to a FinancialCenterDto by copying its uid, name and
 * external id. A null source maps to null.
 */
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FinancialCenters
{
    public class FinancialCenterMappers : ITypeMapper<FinancialCenter, FinancialCenterDto>
    {
        public FinancialCenterDto Map(FinancialCenter source)
        {
            // Callers can map an optional lookup without checking for null first.
            if (source == null) { return null; }
            return new FinancialCenterDto()
            {
                Id = source.FinancialCenterUid,
                Name = source.Name,
                ExternalId = source.ExternalID
            };
        }
    }
}
