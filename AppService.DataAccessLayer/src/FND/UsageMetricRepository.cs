using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using AppService.Core.Repositories.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Repository class for updating the usage metrics.
    /// </summary>
    public class UsageMetricRepository : IUsageMetricRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IUsageMetricService _usageMetricService;

        public UsageMetricRepository(
            IAppServerDbContext dbContextProvider,
            IUsageMetricService usageMetricService
            ) 
        {
            _dbContextProvider = dbContextProvider;
            _usageMetricService = usageMetricService;
        }

        /// <summary>
        /// Records one use of the given usage metric through the usage metric service.
        /// Note that currently it only support "Features" UsageMetricType.
        /// </summary>
        /// <param name="metricName">Represents the UsageMetricName.</param>
        public CommandResult<int> UpdateUsageMetric(string metricName)
        {
            // Each call counts exactly one use, so the value is always 1 and callers cannot add a
            // larger increment.
            int metricValue = 1;
            // The type is fixed here, which is why only feature usage can be recorded through this
            // method.
            var metricType = UsageMetricConstants.Feature_Usage_Type;
            // The context is opened for this single call and disposed on return, so the service
            // must finish its work before the using block exits.
            using (var context = _dbContextProvider.GetDefaultObjectContext("UsageMetricRepository.UpdateUsageMetric"))
            {
                return _usageMetricService.UpdateUsageMetric(context, metricType, metricName, metricValue);
            }
        }

    }
}
