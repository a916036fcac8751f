/*
 * Pulls telehealth usage for the stored categories from the remote transmission service and
 * replaces the stored usage for the dates it covers. Start does nothing unless an API key is
 * configured. DoProcessing then works in one object context: it reads the categories, collects
 * usage, clears existing rows for the returned resources, processes the new ones and saves once. A
 * failed collection is only logged; the job history is not touched and nothing is saved.
 */
using ApplicationServer.Interfaces.Jobs;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.JobEngine.CustomAttributes;
using Neo.Core;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.DependencyResolver;

namespace cyviRix.Framework.Utility
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class DralerexTelehealthUsageJob : IDependencyInjectionJob
    {
        protected IAppServerDbContext _dbContext;
        protected IDralerexTelehealthServiceTransmission _dralerexTelehealthServiceTransmission;
        protected IDralerexTelehealthUsageRepository _dralerexTelehealthUsageRepository;
        protected IDralerexTelehealthConfigService _dralerexTelehealthConfigService;
        private readonly ITelehealthLogger _logger;

        /// <summary>
        /// Constructing via dependency injection, so all dependencies are supplied through the constructor
        /// </summary>
        /// <param name="dbContextProvider"></param>
        /// <param name="dralerexTelehealthServiceTransmission"></param>
        /// <param name="dralerexTelehealthConfigService"></param>
        /// <param name="logger"></param>
        public DralerexTelehealthUsageJob(IAppServerDbContext dbContextProvider,
                                     IDralerexTelehealthServiceTransmission dralerexTelehealthServiceTransmission,
                                     IDralerexTelehealthConfigService dralerexTelehealthConfigService,
                                     IDralerexTelehealthUsageRepository dralerexTelehealthUsageRepository,
                                     ITelehealthLogger logger)
        {
            _dbContext = dbContextProvider;
            _dralerexTelehealthServiceTransmission = dralerexTelehealthServiceTransmission;
            _dralerexTelehealthUsageRepository = dralerexTelehealthUsageRepository;
            _dralerexTelehealthConfigService = dralerexTelehealthConfigService;
            _logger = logger;
        }

        /// <summary>
        /// Main job entry poInt
        /// </summary>
        /// <param name="jobHost"></param>
        public void Start(IJobHost jobHost)
        {
            // Serializes concurrent Start calls on this instance, so two runs on it cannot clear
            // and rewrite the same rows at the same time.
            lock (this)
            {
                if (!HasTelehealthApiKey())
                {
                    return;
                }

                DoProcessing();
            }
        }


        public void DoProcessing()
        {
            using (var oc = _dbContext.GetDefaultObjectContext("TelehealthJob.RegistrationSuccessful"))
            {
                var categories = _dralerexTelehealthUsageRepository.GetCategories(oc);

                var result = _dralerexTelehealthServiceTransmission.CollectUsage(oc, categories);
                // Returning here comes before any clearing, so the stored usage stays as it was
                // when the collection fails.
                if (!result.IsSuccess)
                {
                    _logger.Instance().Error(
                        "Telehealth Usage Job failed for = " + result.GetErrorDescription());   
                    return;
                }

                var resources = result.Result;

                // Clearing first keeps re-runs over the same dates from adding duplicate rows;
                // both calls receive the same oc, and the single SaveChanges comes after them, so
                // an exception in either skips the save.
                _dralerexTelehealthUsageRepository.ClearExistingByDates(oc, resources);
                _dralerexTelehealthUsageRepository.Process(oc, resources);

                oc.SaveChanges();
            }
        }

        public bool HasTelehealthApiKey()
        {
            using (ObjectContext oc = _dbContext.DBContext.GetObjectContext("DralerexTelehealthJob.HasTelehealthApiKey", true, null))
            {
                string apiKey = _dralerexTelehealthConfigService.GetTelehealthApiKey(oc);
                return !string.IsNullOrEmpty(apiKey);
            }
        }
    }
}
