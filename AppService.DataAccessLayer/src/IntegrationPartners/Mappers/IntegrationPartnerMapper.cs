/*
 * Maps a stored integration partner to an IntegrationPartnerDto and marks it with the
 * integration-partner user type.
 */
using AppService.Core.Models.Security;
using AppService.Core.Models.IntegrationPartners;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;


namespace AppService.DataAccessLayer.IntegrationPartners.Mappers
{
    public class IntegrationPartnerMapper : ITypeMapper<ListIntegrationPartner, IntegrationPartnerDto>
    {
        /// <summary>
        /// Implemented explicitly, so it can be called only through the ITypeMapper interface.
        /// IsActive is the inverse of Inactive, and a null partner throws rather than returning
        /// null.
        /// </summary>
        IntegrationPartnerDto ITypeMapper<ListIntegrationPartner, IntegrationPartnerDto>.Map(ListIntegrationPartner partner)
        {
            return new IntegrationPartnerDto
            {
                PartnerId = partner.IntegrationPartnerUid,
                PartnerName = partner.Name,
                IsActive = !partner.Inactive,
                UserType = DralanoUserType.IntegrationPartner
            };
        }
    }
}
