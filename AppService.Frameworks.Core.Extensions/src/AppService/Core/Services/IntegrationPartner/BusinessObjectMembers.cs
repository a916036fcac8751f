/*
 * Adds a bool password check against a cyviRix ListIntegrationPartner.
 */
namespace AppService.Core.Services.IntegrationPartner
{
    public partial interface IIntegrationPartnerService
    {
        bool AllowAccess(string password, global::cyviRix.Prm.BusinessObject.ListIntegrationPartner partner);
    }
}
