/*
 * Loads default and recent incomplete visits for a patient and checks whether visits are tied to
 * an appointment, all through the FND service. The incomplete-visit path first loads the patient's
 * restricted lists from the chart access utility and passes the copy-restricted visit ids to the
 * service. It maps each result to an IncompleteVisit and then marks each rendering provider's
 * licence status. A per-call AssetCache makes sure each distinct provider is checked against the
 * configuration service only once. Each public method opens and disposes its own object context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FND;
using AppService.Core.Models.FND.IncompleteVisits;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace AppService.DataAccessLayer.FND
{ 
    /// <summary>
    /// Every query runs in a context labelled "FndRepository", whichever method opens it.
    /// </summary>
    public class FndRepository : IFndRepository
    {
        private readonly IFndService _fndService;
        /// <summary>
        /// Stateful: LoadRestrictedUidLists must run before GetCopyRestrictedVisitUids is read, or
        /// the list may not belong to this patient.
        /// </summary>
        private readonly IChartAccessUtility _iChartAccessUtility;
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Answers whether a provider is licensed; it is only called on a cache miss.
        /// </summary>
        private readonly IAMBIConfigService _ambiConfigService;

        public FndRepository(IAppServerDbContext dbContextProvider, IFndService fndService,
            IChartAccessUtility iChartAccessUtility,
            IAMBIConfigService ambiConfigService
        )
        {
            _dbContextProvider = dbContextProvider;
            _fndService = fndService;
            _iChartAccessUtility = iChartAccessUtility;
            _ambiConfigService = ambiConfigService;

        }

        public DefaultVisitDto GetDefaultVisit(Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndRepository"))
            {
                // The service result is mapped straight to DefaultVisitDto inside the open
                // context.
                var dto = _fndService.GetDefaultVisit(objectContext, patientId).Map<DefaultVisitDto>();
                return dto;
            }
        }

        public List<IncompleteVisit> GetRecentIncompleteVisits(Guid patientId, bool within24Hours, int limit, Guid? appointmentId, DateTime? dateTime)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndRepository"))
            {
                // Loads the restriction lists for this patient before the copy-restricted ids are
                // read on the next line; the order matters.
                _iChartAccessUtility.LoadRestrictedUidLists(patientId);
                var copyRestrictedVisitUids = _iChartAccessUtility.GetCopyRestrictedVisitUids;

                // A missing dateTime defaults to today's date at midnight, so callers may pass
                // null to mean today.
                var visitList = _fndService.GetRecentIncompleteVisits(objectContext, patientId, copyRestrictedVisitUids, within24Hours, limit, appointmentId, dateTime ?? DateTime.Today)
                       .Select(x =>
                       {
                           return x.Map<IncompleteVisit>();
                       }).ToList();

                // Licence flags are filled in after mapping, while the same context is still open
                // for the licence lookups.
                UpdateProviderLicenses(objectContext, visitList);

                return visitList;
            }
        }

        public bool CheckForVisitAttachedToAppointments(Guid patientId, Guid appointmentId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndRepository"))
            {
                return _fndService.CheckForVisitsAttachedToAppointments(objectContext, patientId, appointmentId);
            }
        }

        /// <summary>
        /// Sets IsLicensedForAMBI on each visit's rendering provider and skips visits that have
        /// none. The cache lives only for this call; for example, three visits shared by two
        /// providers cause two service lookups.
        /// </summary>
        private void UpdateProviderLicenses(Neo.Core.ObjectContext objectContext, List<IncompleteVisit> incompleteVisits)
        {
            var assetCache = new AssetCache();

            foreach (var incompleteVisit in incompleteVisits)
            {
                var renderingProvider = incompleteVisit.RenderingProvider;

                if (renderingProvider != null)
                {
                    incompleteVisit.RenderingProvider.IsLicensedForAMBI = GetLicenseStatus(
                        assetCache,
                        objectContext,
                        renderingProvider);
                }
            }
        }

        /// <summary>
        /// Cache first, then the service, with the answer stored for later visits. A cached false
        /// is returned as is and is not queried again.
        /// </summary>
        private bool GetLicenseStatus(AssetCache assetCache, Neo.Core.ObjectContext objectContext, Core.Models.Common.ProviderDto providerDto)
        {
            var licensed = false;

            if (assetCache.TryGetLicense(providerDto.Id, out licensed))
            {
                return licensed;
            }

            licensed = _ambiConfigService.IsProviderLicensed(objectContext, providerDto.Id);

            assetCache.AddLicense(providerDto.Id, licensed);

            return licensed;
        }
    }
}
