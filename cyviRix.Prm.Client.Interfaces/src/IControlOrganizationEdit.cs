/*
 * Edit contract that loads from a RelIntegrationPartnerServiceSite on creation, runs work on save,
 * and reports EditEnabled.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlOrganizationEdit
    {
        bool LoadDataOnCreation(RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite);
        bool PerformWorkOnSave();
        bool EditEnabled { get; }
    }
}
