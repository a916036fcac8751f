/*
 * Groups visit-related lookups: practice settings, a supply-drug check by integer med id, the
 * service site cover page default, EPCS per provider with an optional site, the provider directory
 * flag and eRx status.
 */
using AppService.Core.Models.Practice;
using AppService.DomainLayer.Visits.Values;

namespace AppService.DomainLayer.Visits.Interfaces
{
    public interface IVisitServicesFacade
    {
        PracticeSettingsDto GetPracticeSettings();

        bool IsSupplyDrug(int medId);

        bool GetServiceSiteHasDefaultCoverPage(System.Guid serviceSiteId);

        bool IsEpcsEnabled(System.Guid providerId, System.Guid? serviceSiteId = null);

        bool IsProviderDirectoryEnabled { get; }

        ERxStatusValue GetERxStatus(System.Guid eRxStatusId);
    }
}
