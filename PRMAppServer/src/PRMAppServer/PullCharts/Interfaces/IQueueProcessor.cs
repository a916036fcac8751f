using PRMAppServer.PullCharts.Models;
using log4net;

namespace PRMAppServer.PullCharts.Interfaces
{
    /// <summary>
    /// Interface for processing queue items.
    /// </summary>
    public interface IQueueProcessor
    {
        /// <summary>
        /// Processes queue items using multi-threading.
        /// </summary>
        /// <param name="config">Application configuration.</param>
        /// <param name="logger">Logger instance.</param>
        void ProcessQueueItems(StartupConfig config, int threadId, ILog logger);
    }
}
