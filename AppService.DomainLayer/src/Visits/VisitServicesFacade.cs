/*
 * Gathers, behind one interface, the settings, drug, service site, EPCS, provider directory and
 * eRx status lookups that a visit entity needs. Most members pass straight through to one injected
 * service. The provider directory flag is fetched once and cached for the lifetime of the
 * instance. The visit repository is wrapped in Lazy, so it is resolved only when an eRx status is
 * first requested.
 */
namespace AppService.DomainLayer.Visits
{
    using System;

    using AppService.Core.Models.Practice;
    using AppService.Core.Repositories.Medication;
    using AppService.Core.Services.Lists;
    using AppService.Core.Services.Settings;
    using AppService.DomainLayer.Common.Interfaces;
    using AppService.DomainLayer.Visits.Interfaces;
    using AppService.DomainLayer.Visits.Values;

    using FrameworkBO.Server.Interfaces.Practice;

    public class VisitServicesFacade : IVisitServicesFacade
    {
        private readonly IServiceSiteService _serviceSiteService;
        private readonly IDrugRepository _drugRepository;
        private readonly IPracticeSettingsService _practiceSettingsService;
        private readonly IEpcsService _epcsService;
        private readonly IProviderDirectoryService _providerDirectoryService;
        /// <summary>
        /// Only GetERxStatus reads Value, so the repository is not created while the facade is
        /// being built.
        /// </summary>
        private readonly Lazy<IVisitEntityRepository> _visitEntityRepository;

        /// <summary>
        /// This stays null until IsProviderDirectoryEnabled is first read.
        /// </summary>
        private bool? _isProviderDirectoryEnabled;

        // POLICY: The visitServicesFacade interface should always be preferred over any other service interfaces that will be accessed by a visit entity
        // this means we will avoid dependency injecting service interfaces into the visit entity and is preferred.  Relying on services can cause dependency
        // cycles and should be avoided.
        public VisitServicesFacade(
            IServiceSiteService serviceSiteService,
            IDrugRepository drugRepository,
            IPracticeSettingsService practiceSettingsService,
            IEpcsService epcsService,
            IProviderDirectoryService providerDirectoryService,
            Lazy<IVisitEntityRepository> visitEntityRepository)
        {
            _serviceSiteService = serviceSiteService;
            _drugRepository = drugRepository;
            _practiceSettingsService = practiceSettingsService;
            _epcsService = epcsService;
            _providerDirectoryService = providerDirectoryService;
            _visitEntityRepository = visitEntityRepository;
        }

        public PracticeSettingsDto GetPracticeSettings()
        {
            return _practiceSettingsService.GetPracticeSettings();
        }

        public bool IsSupplyDrug(int medId)
        {
            return _drugRepository.IsSupplyDrug(medId);
        }

        public bool GetServiceSiteHasDefaultCoverPage(Guid serviceSiteId)
        {
            return _serviceSiteService.GetHasDefaultCoverPage(serviceSiteId);
        }

        /// <summary>
        /// When serviceSiteId is omitted, null is passed on to the EPCS service unchanged.
        /// </summary>
        public bool IsEpcsEnabled(Guid providerId, Guid? serviceSiteId = null)
        {
            return _epcsService.IsEpcsEnabled(providerId, serviceSiteId);
        }

        /// <summary>
        /// The first read asks the service and stores the answer. Later reads on the same instance
        /// return the stored value, so a change made after that is not seen here.
        /// </summary>
        public bool IsProviderDirectoryEnabled
        {
            get
            {
                if (!_isProviderDirectoryEnabled.HasValue)
                {
                    _isProviderDirectoryEnabled = _providerDirectoryService.GetIsProviderDirectoryEnabled();
                }

                return _isProviderDirectoryEnabled.Value;
            }
        }

        /// <summary>
        /// The first call here forces creation of the lazily resolved repository.
        /// </summary>
        public ERxStatusValue GetERxStatus(Guid eRxStatusId)
        {
            return _visitEntityRepository.Value.GetERxStatus(eRxStatusId);
        }
    }
}
