using cyviRix.Prm.BusinessObject;
using PRMAppServer.PullCharts.Models;

namespace PRMAppServer.PullCharts.Interfaces
{
    /// <summary>
    /// Interface for processing individual charts.
    /// </summary>
    public interface IChartProcessor
    {
        /// <summary>
        /// Processes a single chart with its attachments.
        /// </summary>
        /// <param name="config">Application configuration.</param>
        /// <param name="item">Queue item containing chart information.</param>
        /// <param name="threadId">Thread identifier for logging.</param>
        /// <param name="user">User context.</param>
        void ProcessChart(StartupConfig config, NameValuePair item, int threadId, UserPRM user);
    }
}
