/*
 * Records a real-world-testing usage metric by opening a default object context and passing it,
 * with the metric type, subtype and increment, to the injected metric service, which does the
 * write. The context lives only for the one call.
 */
using AppService.Core.Repositories.RealWorldTesting;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.RealWorldTesting;

namespace AppService.DataAccessLayer.RealWorldTesting
{
    public class RWTGenericUsageMetricRepository : IRWTGenericUsageMetricRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IRWTGenericUsageMetricService _rwtGenericUsageMetricService;

        public RWTGenericUsageMetricRepository(IAppServerDbContext dbContextProvider, IRWTGenericUsageMetricService rwtGenericUsageMetricService)
        {
            this._dbContextProvider = dbContextProvider;
            _rwtGenericUsageMetricService = rwtGenericUsageMetricService;
        }

        public void WriteRWTMetrics(string metricType, string metricSubType, int incrementFactor = 1)
        {
            // The using block disposes the context once the service call ends, whether it returns
            // or throws.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("RWTGenericUsageMetricRepository.RWTGenericUsageMetricRepository"))
            {
                _rwtGenericUsageMetricService.WriteRWTMetrics(objectContext, metricType, metricSubType, incrementFactor );
            }
        }
    }
}
