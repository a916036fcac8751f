using System;
using System.Linq;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND
{
    /// <summary>
    /// Counts the use of a feature: one UsageMetric row per type, name (its SubType) and day (its CollectionDate), whose
    /// MetricValue each use raises by the value given, as the real-world testing metrics are counted.
    /// </summary>
    public class UsageMetricService : IUsageMetricService
    {
        /// <summary>Answers the day's count after the update.</summary>
        public CommandResult<int> UpdateUsageMetric(ObjectContext context, string metricType, string metricName, int metricValue)
        {
            if (string.IsNullOrWhiteSpace(metricName))
                return CommandResult.Failure<int>("A metric name is required.");
            UsageMetric metric = new UsageMetricFactory(context)
                .Find("Type = {0} AND SubType = {1} AND CollectionDate = {2}", metricType, metricName, DateTime.Today)
                .FirstOrDefault();
            if (metric == null)
            {
                metric = new UsageMetricFactory(context).CreateObject(Guid.NewGuid());
                metric.Type = metricType;
                metric.SubType = metricName;
                metric.CollectionDate = DateTime.Today;
            }
            metric.MetricValue += metricValue;
            context.SaveChanges();
            return CommandResult.Success((int)metric.MetricValue);
        }
    }
}
