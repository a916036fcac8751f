using System;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces.RealWorldTesting;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.RealWorldTesting;
using log4net;
using Neo.Core;

namespace FrameworkBO.Server.RealWorldTesting
{
    /// <summary>
    /// A real world testing measure the nightly job counts: yesterday's count of its area, added to the day's usage
    /// metric of its type (UsageMetricConstants) through the usage metric service, which saves it. An area the program
    /// gives no nightly count for (no metric type, or one counted as it happens) writes nothing (the job's log says so).
    /// </summary>
    public abstract class RWTMetricService
    {
        private static readonly ILog Log = LogManager.GetLogger("RealWorldTesting");
        private readonly IRWTGenericUsageMetricService _usageMetricService;

        protected RWTMetricService(IRWTGenericUsageMetricService usageMetricService)
        {
            _usageMetricService = usageMetricService;
        }

        /// <summary>The usage metric type of the area's nightly count; null when there is none.</summary>
        protected virtual string MetricType => null;

        /// <summary>The area's count of the day.</summary>
        protected virtual int Count(ObjectContext objContext, DateTime day) => 0;

        public void WriteRWTMetrics(ObjectContext objContext)
        {
            if (MetricType == null)
            {
                Log.Info(GetType().Name + ": no nightly real world testing count for this area; nothing is written.");
                return;
            }
            _usageMetricService.WriteRWTMetrics(objContext, MetricType, UsageMetricConstants.RWT_Total_SubType, Count(objContext, DateTime.Today.AddDays(-1)));
        }
    }

    /// <summary>Immunizations sent to the registry (VXU) yesterday.</summary>
    public class RWTVxuImmzService : RWTMetricService, IRWTVxuImmzService
    {
        public RWTVxuImmzService(IRWTGenericUsageMetricService usageMetricService) : base(usageMetricService)
        {
        }

        protected override string MetricType => UsageMetricConstants.RWT_VXU_Immz_Type;

        protected override int Count(ObjectContext objContext, DateTime day) =>
            new ImmunizationHistoryFactory(objContext).Find("VXUSentDateTime >= {0} AND VXUSentDateTime < {1}", day, day.AddDays(1)).Count;
    }

    public class RWTDirectMessageService : RWTMetricService, IRWTDirectMessageService
    {
        public RWTDirectMessageService(IRWTGenericUsageMetricService usageMetricService) : base(usageMetricService)
        {
        }
    }

    public class RWTRxPrescribeService : RWTMetricService, IRWTRxPrescribeService
    {
        public RWTRxPrescribeService(IRWTGenericUsageMetricService usageMetricService) : base(usageMetricService)
        {
        }
    }

    public class RWTTransitionsOfCareService : RWTMetricService, IRWTTransitionsOfCareService
    {
        public RWTTransitionsOfCareService(IRWTGenericUsageMetricService usageMetricService) : base(usageMetricService)
        {
        }
    }

    public class RWTSyndromicSurveillanceService : RWTMetricService, IRWTSyndromicSurveillanceService
    {
        public RWTSyndromicSurveillanceService(IRWTGenericUsageMetricService usageMetricService) : base(usageMetricService)
        {
        }
    }

    public class RWTEcr : RWTMetricService, IRWTEcr
    {
        public RWTEcr(IRWTGenericUsageMetricService usageMetricService) : base(usageMetricService)
        {
        }
    }
}
