/*
 * Declares one metric write; an omitted incrementFactor defaults to 1.
 */
namespace AppService.Core.Repositories.RealWorldTesting
{
    public interface IRWTGenericUsageMetricRepository
    {
        void WriteRWTMetrics(string metricType, string metricSubType, int incrementFactor = 1);
    }
}
