// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

namespace AppService.Core.Services.IntegrationPartner
{
    public partial interface IIntegrationPartnerService
    {
        bool AllowAccess(string password, global::cyviRix.Prm.BusinessObject.ListIntegrationPartner partner);
    }
}
