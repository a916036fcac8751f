/*
 * Same shape as IControlOrganizationEdit but keyed by a RelProviderIntegrationPartner. It adds a
 * factory that creates an IGeneralObject for that relation inside a given ObjectContext.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlProviderEdit
    {
        IGeneralObject CreateObjectForDataObject(ObjectContext objectContext, RelProviderIntegrationPartner relProviderIntegrationPartner);
        bool LoadDataOnCreation(RelProviderIntegrationPartner relProviderIntegrationPartner);
        bool PerformWorkOnSave();
        bool EditEnabled { get; }
    }
}
