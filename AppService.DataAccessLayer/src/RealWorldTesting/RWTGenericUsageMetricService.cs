using System;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces.RealWorldTesting;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.RealWorldTesting
{
    /// <summary>
    /// Counts real-world testing usage: one UsageMetric row per type, subtype and day (its CollectionDate), whose
    /// MetricValue each write raises by the count given, and saves it.
    /// </summary>
    public class RWTGenericUsageMetricService : IRWTGenericUsageMetricService
    {
        public void WriteRWTMetrics(ObjectContext objectContext, string rWT_View_Download_Transmit_Type, string metricSubType, int incCount)
        {
            UsageMetric metric = new UsageMetricFactory(objectContext)
                .Find("Type = {0} AND SubType = {1} AND CollectionDate = {2}", rWT_View_Download_Transmit_Type, metricSubType, DateTime.Today)
                .FirstOrDefault();
            if (metric == null)
            {
                metric = new UsageMetricFactory(objectContext).CreateObject(Guid.NewGuid());
                metric.Type = rWT_View_Download_Transmit_Type;
                metric.SubType = metricSubType;
                metric.CollectionDate = DateTime.Today;
            }
            metric.MetricValue += incCount;
            objectContext.SaveChanges();
        }
    }
}
