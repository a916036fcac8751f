/*
 * Declares writing a real world testing metric of a given type and subtype with an increment
 * count.
 */
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.RealWorldTesting
{
    public interface IRWTGenericUsageMetricService
    {
        void WriteRWTMetrics(ObjectContext objectContext, string rWT_View_Download_Transmit_Type, string metricSubType, int incCount);
    }
}
