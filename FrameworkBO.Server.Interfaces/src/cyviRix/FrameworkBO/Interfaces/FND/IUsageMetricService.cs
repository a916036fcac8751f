/*
 * Updates one usage metric, named by type and name, with an int value, and returns an int in a
 * CommandResult.
 */
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IUsageMetricService
    {
        CommandResult<int> UpdateUsageMetric(ObjectContext context, string metricType, string metricName, int metricValue);
    }
}
