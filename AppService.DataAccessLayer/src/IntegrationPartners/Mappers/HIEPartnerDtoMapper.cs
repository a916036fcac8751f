/*
 * Maps a stored integration partner to an HIEPartnerDto that carries only its UID and name; a null
 * partner maps to null.
 */
using AppService.Core.Models.IntegrationPartners;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

using DralanoResource = AppService.Core.Models.Fhir.Resources;

namespace AppService.DataAccessLayer.IntegrationPartners.Mappers
{
    public class HIEPartnerDtoMapper :
        ITypeMapper<ListIntegrationPartner, HIEPartnerDto>
    {
        public HIEPartnerDto Map(ListIntegrationPartner source)
        {
            if (source == null)
            {
                return null;
            }

            // Other partner fields, such as the inactive flag, are not copied.
            var Dto = new HIEPartnerDto
            {
                IntegrationPartnerUid = source.IntegrationPartnerUid,
                Name = source.Name,
            };
            return Dto;
        }
    }
}
