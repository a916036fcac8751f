/*
 * Turns a FinancialCenterValue into a FinancialCenterDto with the same id, name and external id,
 * and returns null for a null value.
 */
using AppService.Core.Models.Appointments.SubTypes;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class FinancialCenterMapper : ITypeMapper<FinancialCenterValue, FinancialCenterDto>
    {
        /// <summary>
        /// Implemented explicitly, so callers reach it only through the ITypeMapper interface.
        /// </summary>
        FinancialCenterDto ITypeMapper<FinancialCenterValue, FinancialCenterDto>.Map(FinancialCenterValue source)
        {
            if (source == null)
                return null;

            return new FinancialCenterDto
            {
                Id = source.Id,
                Name = source.Name,
                ExternalId = source.ExternalId
            };
        }
    }
}
