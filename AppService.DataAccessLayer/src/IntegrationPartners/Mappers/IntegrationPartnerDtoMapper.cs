using AppService.Core.Models.Patients.PatientInformation;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.IntegrationPartners.Mappers
{
    /// <summary>
    /// A mapper for IntegrationPartnerDto data transfer objects
    /// </summary>
    public class IntegrationPartnerDtoMapper : ITypeMapper<ListIntegrationPartner, IntegrationPartnerDto>
    {
        /// <summary>
        /// Map the entity fields into a IntegrationPartnerDto
        /// </summary>
        /// <param name="source"></param>
        /// <returns>IntegrationPartnerDto</returns>
        public IntegrationPartnerDto Map(ListIntegrationPartner source)
        {
            // A null source maps to null instead of throwing, so callers must handle a null
            // result.
            if (source == null)
            {
                return null;
            }

            return new IntegrationPartnerDto
            {
                IntegrationPartnerUid = source.IntegrationPartnerUid,
                Name = source.Name
            };
        }
    }
}
