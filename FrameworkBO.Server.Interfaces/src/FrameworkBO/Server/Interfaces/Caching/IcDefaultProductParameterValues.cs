using System.Collections.Generic;

namespace FrameworkBO.Server.Interfaces.Caching
{
    /// <summary>
    /// Values the portal integration jobs take for product parameters that hold none, by parameter name.
    /// </summary>
    public static class IcDefaultProductParameterValues
    {
        public static readonly IReadOnlyDictionary<string, int> Values = new Dictionary<string, int>
        {
            // as IIcBillingRequestJobRunner.Run's default
            { "Dravato.MaxBillingRequestsPerRun", 10 },
            { "DravaTo.BillingRequestQueueRetentionDays", 30 },
        };
    }
}
