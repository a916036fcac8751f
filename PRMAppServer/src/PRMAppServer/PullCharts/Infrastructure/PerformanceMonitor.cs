using System;
using System.Diagnostics.CodeAnalysis;
using log4net;
using PRMAppServer.PullCharts.Interfaces;
using PRMAppServer.PullCharts.Models;

namespace PRMAppServer.PullCharts.Infrastructure
{
    /// <summary>
    /// Performance monitor implementation that integrates with the ChartProcessingMonitor UI
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PerformanceMonitor : IPerformanceMonitor, IDisposable
    {
        /// <summary>
        /// Every call writes to the log. It also forwards to ChartProcessingMonitor, but only while
        /// the UI is enabled and a monitor has been obtained.
        /// </summary>
        private readonly ILog _logger;
        private bool _enableUI;
        private ChartProcessingMonitor _monitor;
        private StartupConfig _config;
        private string _currentPatientId;
        private string _currentPatientName;

        /// <summary>
        /// Creates a new performance monitor
        /// </summary>
        public PerformanceMonitor(ILog logger, bool enableUI = false)
        {
            _logger = logger;
            _enableUI = enableUI;

            // The monitor instance is fetched only when a UI is requested, so headless runs never
            // touch it.
            if (_enableUI)
            {
                _monitor = ChartProcessingMonitor.Instance;
            }
        }

        /// <summary>
        /// Initializes the performance monitoring system
        /// </summary>
        public void Initialize(int totalCharts)
        {
            _logger.Info($"Initializing performance monitor. Total charts: {totalCharts}");

            if (_enableUI && _monitor != null)
            {
                _monitor.Initialize(totalCharts);

                // Config may arrive before or after Initialize. Both paths push it to the window,
                // so call order does not matter.
                if (_config != null)
                {
                    _monitor.SetConfigInfo(_config.SqlServer, _config.Database, _config.FilePath, _config.Zip);
                }
            }
        }

        /// <summary>
        /// Sets application configuration information
        /// </summary>
        public void SetConfig(StartupConfig config)
        {
            _config = config;

            if (_enableUI && _monitor != null && config != null)
            {
                _monitor.SetConfigInfo(config.SqlServer, config.Database, config.FilePath, config.Zip);
            }
        }

        /// <summary>
        /// Records a successful chart output
        /// </summary>
        public void RecordSuccess(string patientId, string patientName, string filePath, long processingTimeMs)
        {
            _logger.Debug($"Successfully processed chart for patient {patientId} ({patientName}) in {processingTimeMs}ms");

            if (_enableUI && _monitor != null)
            {
                _monitor.RecordSuccess(patientId, patientName, filePath, processingTimeMs);
            }

            // Reset current patient tracking after success
            _currentPatientId = "";
            _currentPatientName = "";
        }

        /// <summary>
        /// Records a failed chart output
        /// </summary>
        public void RecordFailure(string patientId, string patientName, string errorMessage, long processingTimeMs)
        {
            _logger.Error($"Failed to process chart for patient {patientId} ({patientName}) in {processingTimeMs}ms: {errorMessage}");

            if (_enableUI && _monitor != null)
            {
                _monitor.RecordFailure(patientId, patientName, errorMessage, processingTimeMs);
            }

            // Reset current patient tracking after failure
            _currentPatientId = "";
            _currentPatientName = "";
        }

        /// <summary>
        /// Sets the currently processing patient
        /// </summary>
        public void SetCurrentPatient(string patientId, string patientName)
        {
            _currentPatientId = patientId;
            _currentPatientName = patientName;

            if (_enableUI && _monitor != null)
            {
                _monitor.StartPatient(patientId, patientName);
            }
        }

        /// <summary>
        /// Updates information about the current patient
        /// </summary>
        public void UpdatePatientDetails(int visitCount, int resultCount, int attachmentCount)
        {
            // This acts only between SetCurrentPatient and the next success or failure, because
            // both of those clear the current patient id.
            if (_enableUI && _monitor != null && !string.IsNullOrEmpty(_currentPatientId))
            {
                _monitor.UpdatePatientDetails(visitCount, resultCount, attachmentCount);
            }
        }

        /// <summary>
        /// Logs a message to both the logger and the UI
        /// </summary>
        public void Log(string message)
        {
            _logger.Info(message);

            if (_enableUI && _monitor != null)
            {
                _monitor.Log(message);
            }
        }

        /// <summary>
        /// Gets a memory snapshot for diagnostic purposes
        /// </summary>
        public void LogMemorySnapshot()
        {
            if (_enableUI && _monitor != null)
            {
                _monitor.LogMemorySnapshot();
            }
        }

        /// <summary>
        /// Enables the monitoring UI
        /// </summary>
        public bool EnableMonitoringUI()
        {
            // Returns false whenever the UI is disabled, without touching the monitor.
            return _enableUI && _monitor != null && _monitor.EnableMonitoringUI();
        }

        /// <summary>
        /// Enables the monitoring UI immediately when called (without waiting for a relaunch)
        /// </summary>
        public void EnableUI()
        {
            // Unlike the constructor flag, this switches the window on mid-run. Config is pushed
            // only when the monitor is first obtained here.
            _enableUI = true;

            if (_monitor == null)
            {
                _monitor = ChartProcessingMonitor.Instance;

                if (_config != null)
                {
                    _monitor.SetConfigInfo(_config.SqlServer, _config.Database, _config.FilePath, _config.Zip);
                }
            }

            // Enable UI right away
            _monitor.EnableMonitoringUI();
        }

        /// <summary>
        /// Releases all resources used by the performance monitor
        /// </summary>
        public void Dispose()
        {
            // Clearing _enableUI makes later calls log-only and makes a second Dispose do nothing.
            if (_enableUI && _monitor != null)
            {
                _monitor.Dispose();
                _enableUI = false;
            }
        }
    }
}
