using PRMAppServer.PullCharts.Models;
using System;

namespace PRMAppServer.PullCharts.Interfaces
{
    /// <summary>
    /// Interface for performance monitoring and logging.
    /// </summary>
    public interface IPerformanceMonitor : IDisposable
    {
        /// <summary>
        /// Initializes monitoring with total charts to process.
        /// </summary>
        /// <param name="totalCharts">Total number of charts to process.</param>
        void Initialize(int totalCharts);

        /// <summary>
        /// Records successful chart processing.
        /// </summary>
        /// <param name="patientId">Patient internal ID.</param>
        /// <param name="patientName">Patient name.</param>
        /// <param name="filePath">Output file path.</param>
        /// <param name="processingTimeMs">Processing time in milliseconds.</param>
        void RecordSuccess(string patientId, string patientName, string filePath, long processingTimeMs);

        /// <summary>
        /// Records failed chart processing.
        /// </summary>
        /// <param name="patientId">Patient internal ID.</param>
        /// <param name="patientName">Patient name.</param>
        /// <param name="errorMessage">Error message.</param>
        /// <param name="processingTimeMs">Processing time in milliseconds.</param>
        void RecordFailure(string patientId, string patientName, string errorMessage, long processingTimeMs);

        /// <summary>
        /// Logs a general message.
        /// </summary>
        /// <param name="message">Message to log.</param>
        void Log(string message);

        /// <summary>
        /// Logs memory usage snapshot.
        /// </summary>
        void LogMemorySnapshot();

        /// <summary>
        /// Returns a bool, so callers can tell whether the monitoring UI was actually turned on;
        /// what a false result means depends on the implementation.
        /// </summary>
        bool EnableMonitoringUI();

        /// <summary>
        /// Gives the monitor the run configuration; it takes the same StartupConfig that the chart
        /// and queue processors receive.
        /// </summary>
        void SetConfig(StartupConfig config);

        /// <summary>
        /// Unlike EnableMonitoringUI, this returns no result, so a caller cannot tell from the call
        /// whether the UI came up.
        /// </summary>
        void EnableUI();
    }
}
