/*
 * Calls the WriteRWTMetrics method of six injected services in a fixed order, handing each the
 * same object context. Start holds a lock and delegates to WriteRwtMetrics, which opens the
 * context, passes it to each service in turn and disposes it afterwards. No save is called here,
 * and an exception from one service stops the calls after it.
 */
using ApplicationServer.Interfaces.Jobs;
using FrameworkBO.Server.Interfaces.RealWorldTesting;
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;

namespace cyviRix.Framework.Utility
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class RealWorldTestingJob : IDependencyInjectionJob
    {
        /// <summary>
        /// Supplies the object context, and the six fields below are the services that
        /// WriteRwtMetrics calls, one after another.
        /// </summary>
        protected IAppServerDbContext _dbContext;
        private readonly IRWTDirectMessageService _rwtDirectMessageService;
        private readonly IRWTRxPrescribeService _rwtRxPrescribeService;
        private readonly IRWTTransitionsOfCareService _rwtTransitionsOfCareService;
        private readonly IRWTVxuImmzService _rwtVxuImmzService;
        private readonly IRWTSyndromicSurveillanceService _rwtSyndromicSurveillanceService;
        private readonly IRWTEcr _rwtEcr;

        public RealWorldTestingJob(
            IAppServerDbContext dbContextProvider,
            IRWTDirectMessageService rwtDirectMessageService,
            IRWTRxPrescribeService rwtRxPrescribeService,
            IRWTTransitionsOfCareService rwtTransitionsOfCareService,
            IRWTVxuImmzService rwtVxuImmzService,
            IRWTSyndromicSurveillanceService rwtSyndromicSurveillanceService,
            IRWTEcr rwtEcr)
        {
            _dbContext = dbContextProvider;
            _rwtDirectMessageService = rwtDirectMessageService;
            _rwtRxPrescribeService = rwtRxPrescribeService;
            _rwtTransitionsOfCareService = rwtTransitionsOfCareService;
            _rwtVxuImmzService = rwtVxuImmzService;
            _rwtSyndromicSurveillanceService = rwtSyndromicSurveillanceService;
            _rwtEcr = rwtEcr;
        }

        public void Start(IJobHost jobHost)
        {
            // The lock on this instance keeps two Start calls on the same job object from running
            // the services at the same time.
            lock (this)
            {
                WriteRwtMetrics();
            }
        }

        public void WriteRwtMetrics()
        {
            // The using block disposes the context at its end, even when one of the services
            // throws.
            using (var objectContext = _dbContext.DBContext.GetObjectContext("RealWorldTestingJob"))
            {
                _rwtDirectMessageService.WriteRWTMetrics(objectContext);
                _rwtRxPrescribeService.WriteRWTMetrics(objectContext);
                _rwtTransitionsOfCareService.WriteRWTMetrics(objectContext);
                _rwtVxuImmzService.WriteRWTMetrics(objectContext);
                _rwtSyndromicSurveillanceService.WriteRWTMetrics(objectContext);
                _rwtEcr.WriteRWTMetrics(objectContext);
            }
        }
    }
}
