// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

namespace AppService.Core.Repositories.IntegrationPartner
{
    public partial interface IHIEPartnerRepository
    {
        global::cyviRix.Prm.BusinessObject.HIEPatient GetHIEPatient(global::System.Guid patientUid, global::System.Guid integrationPartnerUid);
        global::cyviRix.Prm.BusinessObject.HIEPatient GetHIEPatient(global::Neo.Core.ObjectContext context, global::System.Guid patientUid, global::System.Guid integrationPartnerUid);
    }
}
