/*
 * Runs the chart export as a single queue-driven pass instead of letter ranges. Startup parses the
 * parameter XML into a StartupConfig and turns performance monitoring on or off. It then waits ten
 * seconds, prepares the output folder and the database queue, and hands the work to a queue
 * processor. Dependencies can be injected for testing. The parameterless constructor builds the
 * file system, database factory and logger itself and wires a ChartProcessor into a
 * QueueProcessor.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using Neo.Framework;
using PRMAppServer.PullCharts.Infrastructure;
using PRMAppServer.PullCharts.Interfaces;
using PRMAppServer.PullCharts.Services;
using PRMAppServer.PullCharts.Models;
using cyviRix.Framework.Xml;

namespace PRMAppServer
{
    public class ServerPullChartsTask_Queue : IStartupTask
    {
        private readonly IFileSystem _fileSystem;
        private readonly IDBContextFactory _dbContextFactory;
        private readonly ILog _logger;
        private readonly IQueueProcessor _queueProcessor;
        private IPerformanceMonitor _performanceMonitor;

        /// <summary>
        /// Chains to the main constructor with nulls, so the default performance monitor and queue
        /// processor are built there.
        /// </summary>
        public ServerPullChartsTask_Queue()
            : this(new FileSystem(),
                  new DBContextFactory(),
                  LogManager.GetLogger(typeof(ServerPullChartsTask_Queue)),
                  null,
                  null)
        {
        }

        public ServerPullChartsTask_Queue(
            IFileSystem fileSystem,
            IDBContextFactory dbContextFactory,
            ILog logger,
            IQueueProcessor queueProcessor = null,
            IPerformanceMonitor performanceMonitor = null)
        {
            _fileSystem = fileSystem;
            _dbContextFactory = dbContextFactory;
            _logger = logger;
            // Assigned before the queue processor is built, because CreateQueueProcessor passes
            // this monitor into both processors.
            _performanceMonitor = performanceMonitor ?? new PerformanceMonitor(_logger, false); 
            _queueProcessor = queueProcessor ?? CreateQueueProcessor();
        }
        /// <summary>
        /// Wires the chart processor and queue processor to the same database factory, logger and
        /// monitor instance.
        /// </summary>
        private IQueueProcessor CreateQueueProcessor()
        {
            var chartProcessor = new ChartProcessor(_dbContextFactory, _fileSystem, _logger, _performanceMonitor, null); 
            return new QueueProcessor(_dbContextFactory, chartProcessor, _logger, _performanceMonitor);
        }
        /// <summary>
        /// Returns false on missing parameters or any exception during setup. Exceptions thrown
        /// while processing the queue are handled inside PullCharts, so Startup still returns true
        /// after them.
        /// </summary>
        public bool Startup(ILog appServerLogger, params object[] parameters)
        {
            try
            {
                if (!ValidateParameters(parameters, appServerLogger)) return false;

                var config = ParseConfiguration(parameters);
                // Only initialize monitoring if enabled
                if (config.EnableMonitoring && _performanceMonitor != null)
                {
                    _performanceMonitor.EnableUI();
                    _performanceMonitor.SetConfig(config);
                    _performanceMonitor.EnableMonitoringUI();
                }
                else
                {
                    _performanceMonitor?.Dispose(); // Clean up if monitoring is disabled
                }

                Thread.Sleep(10000);
                InitializeSystem(config);
                PullCharts(parameters[0] as string, appServerLogger, config);
                return true;
            }
            catch (Exception ex)
            {
                HandleStartupError(ex, appServerLogger);
                return false;
            }
        }
        /// <summary>
        /// Errors are written through the instance logger.
        /// </summary>
        public bool ValidateParameters(object[] parameters, ILog logger)
        {
            if (parameters == null || parameters.Length == 0)
            {
                _logger.Error("Startup parameters are empty");
                return false;
            }
            return true;
        }
        /// <summary>
        /// MaxConcurrentTasks is fixed at 1 here regardless of any tasks attribute. FilePath falls
        /// back to the Debug folder only when the lookup yields null.
        /// </summary>
        public StartupConfig ParseConfiguration(object[] parameters)
        {
            XElement parameterXml = XElement.Parse((string)parameters[0]);
            return new StartupConfig
            {
                MaxConcurrentTasks = 1,
                FilePath = XUtil.GetAttributeValue(parameterXml, "filePath") ??
                          Path.Combine(CommonStorageLib.BasmeltaLia, "Debug"),
                SqlServer = XUtil.GetAttributeValue(parameterXml, "sqlServer"),
                Database = XUtil.GetAttributeValue(parameterXml, "database"),
                StoredProcedure = XUtil.GetAttributeValue(parameterXml, "storedProcedure"),
                CompleteChartPrint = XUtil.GetAttributeValue(parameterXml, "completeChartPrint"),
                Login = XUtil.GetAttributeValue(parameterXml, "login"),
                Recipient = XUtil.GetAttributeValue(parameterXml, "recipient"),
                OutputAttachmentsAsFiles = XUtil.GetAttributeValue<bool>(parameterXml, "outputAttachmentsAsFiles", false),
                DocumentType = XUtil.GetAttributeValue<string>(parameterXml, "documentType", "pdf"),
                Zip = XUtil.GetAttributeValue<bool>(parameterXml, "zip", false),
                OrganizedByLastName = XUtil.GetAttributeValue<bool>(parameterXml, "organizedByLastName", false),
                EmbedAttachmentToPatientRecord = parameterXml != null ? XUtil.GetAttributeValue<bool>(parameterXml, "isEmbedAttachmentToPatientRecord", false) : true,
                EnableMonitoring = parameterXml != null ? XUtil.GetAttributeValue<bool>(parameterXml, "enableMonitoring", false) : false
            };
        }
        /// <summary>
        /// Any old error file is emptied rather than deleted. Failures in the stored procedure call
        /// are logged and not rethrown, so processing still goes ahead.
        /// </summary>
        public void InitializeSystem(StartupConfig config)
        {
            _fileSystem.CreateDirectory(config.FilePath);

            string errorFile = Path.Combine(config.FilePath, "Patient_Errors.txt");
            if (_fileSystem.FileExists(errorFile))
            {
                _fileSystem.WriteAllText(errorFile, string.Empty);
            }

            try
            {
                var context = _dbContextFactory.Create(config.SqlServer, config.Database);
                using (ObjectContext objContext = context.GetObjectContext("PullCharts", true))
                {
                    var factory = new NameValuePairFactory(objContext);
                    // Calls the configured stored procedure in initialize mode for thread 0,
                    // asking it not to return all rows. The returned list is not kept.
                    factory.FetchEntityList(config.StoredProcedure,
                        new object[] { "@threadId", 0, "@initialize", 1, "@returnAll", 0 });
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
            }
        }
        /// <summary>
        /// Runs the queue once for thread 0. Any exception is logged to both the logger and the
        /// monitor and then swallowed.
        /// </summary>
        public void PullCharts(string paramXml, ILog appServerLogger, StartupConfig config)
        {
            _logger.Info("Starting the PullCharts process");
            _performanceMonitor?.Log("Starting the PullCharts process");

            try
            {
              
                    _queueProcessor.ProcessQueueItems(config, 0, appServerLogger);
                
            }
            catch (Exception ex)
            {
                _logger.Error("Pull Charts exception: " + ex.Message, ex);
                _performanceMonitor?.Log("Pull Charts exception: " + ex.Message);
            }
        }
        /// <summary>
        /// The error is logged to both this task's logger and the app server's logger passed into
        /// Startup.
        /// </summary>
        public void HandleStartupError(Exception ex, ILog appServerLogger)
        {
            string exceptionMessage = "Startup Exception: " + ex.Message;
            _logger.Error(exceptionMessage, ex);
            appServerLogger.Error(exceptionMessage, ex);
            _performanceMonitor?.Log("Startup Error: " + ex.Message);
        }
        /// <summary>
        /// Disposing the monitor is the only cleanup; a queue pass that is still running is not
        /// stopped.
        /// </summary>
        public bool Stop()
        {
            _performanceMonitor?.Dispose();
            return true;
        }
    }
}
