/*
 * Drives a chart run: fetches the whole chart queue through the configured stored procedure and
 * resolves the configured login to a user once. Each entry then goes to IChartProcessor in turn on
 * the calling thread. A failing chart is logged and recorded in the optional performance monitor,
 * and the loop moves on to the next entry. Errors outside the loop, such as in the fetch or the
 * login lookup, end the run and are logged, not rethrown.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using log4net;
using PRMAppServer.PullCharts.Interfaces;
using PRMAppServer.PullCharts.Models;

namespace PRMAppServer.PullCharts.Services
{
    public class QueueProcessor : IQueueProcessor
    {
        private readonly IDBContextFactory _dbContextFactory;
        private readonly IChartProcessor _chartProcessor;
        private readonly ILog _logger;
        private readonly IPerformanceMonitor _performanceMonitor;

        public QueueProcessor(
            IDBContextFactory dbContextFactory,
            IChartProcessor chartProcessor,
            ILog logger,
            IPerformanceMonitor performanceMonitor = null)
        {
            _dbContextFactory = dbContextFactory;
            _chartProcessor = chartProcessor;
            _logger = logger;
            _performanceMonitor = performanceMonitor;
        }

        public void ProcessQueueItems(StartupConfig config, int threadId, ILog logger)
        {
            try
            {
                // This context serves the queue fetch, the user lookup and DetermineFilePath;
                // ProcessChart opens its own context per chart.
                using var context = _dbContextFactory
                    .Create(config.SqlServer, config.Database)
                    .GetObjectContext("PullCharts", true);

                _logger.Info($"Fetching all charts with stored procedure {config.StoredProcedure}");
                var factory = new NameValuePairFactory(context);
                factory.FetchEntityList(config.StoredProcedure,
                    "@threadId", 0,
                    "@initialize", 0,
                    "@returnAll", 1);
                var nameValuePairs = factory.FindAllObjects();

                _logger.Info($"Retrieved {nameValuePairs.Count} charts to process");

                // All monitor calls are null-conditional, so a run without a monitor only writes
                // to the log.
                _performanceMonitor?.Initialize(nameValuePairs.Count);
                _performanceMonitor?.Log($"Starting to process {nameValuePairs.Count} charts");

                var usr = AuthenticateUser(context, config.Login);

                foreach (NameValuePair item in nameValuePairs)
                {
                    var stopwatch = System.Diagnostics.Stopwatch.StartNew();
                    // Extracted before the try so the failure record still has a name when
                    // ProcessChart throws.
                    var patientName = ExtractPatientName(item);

                    try
                    {
                        _chartProcessor.ProcessChart(config, item, threadId, usr);
                        stopwatch.Stop();

                        _logger.Info($"Successfully processed chart for patient {item.Name} in {stopwatch.ElapsedMilliseconds}ms");

                        // Determine file path for monitoring
                        var filePath = DetermineFilePath(config, context, item);
                        _performanceMonitor?.RecordSuccess(item.Name, patientName, filePath, stopwatch.ElapsedMilliseconds);
                    }
                    catch (Exception e)
                    {
                        stopwatch.Stop();
                        _logger.Error($"Error processing chart for patient {item.Name}: {e.Message}", e);
                        _performanceMonitor?.RecordFailure(item.Name, patientName, e.Message, stopwatch.ElapsedMilliseconds);
                    }
                }

                _performanceMonitor?.LogMemorySnapshot();
                _performanceMonitor?.Log("Chart processing complete");
            }
            catch (Exception ex)
            {
                _logger.Error($"Critical error in Pull Charts process: {ex.Message}", ex);
                _performanceMonitor?.Log($"Critical error: {ex.Message}");
            }
        }

        /// <summary>
        /// An XML value yields the text of its patient element. Any other value, XML without a
        /// patient element, and malformed XML all yield the raw value; a null Value returns null
        /// through the catch.
        /// </summary>
        private string ExtractPatientName(NameValuePair item)
        {
            try
            {
                if (item.Value.StartsWith("<"))
                {
                    var xml = XElement.Parse(item.Value);
                    return xml.Element("patient")?.Value ?? item.Value;
                }
                return item.Value;
            }
            catch
            {
                return item.Value;
            }
        }

        /// <summary>
        /// Rebuilds the expected output path for monitoring. It replaces / \ : * ? " &lt; &gt; |
        /// with _ and uses .zip, or .pdf when Zip is off. For example, Doe/Jane with last name Doe
        /// and OrganizedByLastName set gives FilePath\D\Doe_Jane.pdf. An unknown patient or any
        /// exception gives an empty string.
        /// </summary>
        private string DetermineFilePath(StartupConfig config, ObjectContext context, NameValuePair item)
        {
            try
            {
                var patient = new ViewFindPatientFactory(context).FindFirst("ExternalID={0}", item.Name);
                if (patient == null) return string.Empty;

                var patientName = ExtractPatientName(item);
                var sanitizedFileName = patientName.Replace('/', '_').Replace('\\', '_').Replace(':', '_').Replace('*', '_').Replace('?', '_').Replace('"', '_').Replace('<', '_').Replace('>', '_').Replace('|', '_');

                var fileExtension = config.Zip ? ".zip" : ".pdf";

                var folderPath = config.OrganizedByLastName ?
                    Path.Combine(config.FilePath, patient.LastName.Trim().FirstOrDefault().ToString().ToUpper()) :
                    config.FilePath;

                return Path.Combine(folderPath, sanitizedFileName + fileExtension);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Creates a new UserPRMFactory.
        /// Virtual to allow unit test overrides.
        /// </summary>
        /// <param name="context">The object context</param>
        /// <returns>A new UserPRMFactory instance</returns>
        public virtual UserPRMFactory CreateUserPRMFactory(ObjectContext context)
        {
            return new UserPRMFactory(context);
        }

        /// <summary>
        /// Throws ApplicationException when the login is empty or matches no user.
        /// ProcessQueueItems catches that as a critical error before any chart is processed.
        /// </summary>
        public virtual UserPRM AuthenticateUser(ObjectContext context, string login)
        {
           if(string.IsNullOrEmpty(login))
               throw new ApplicationException("Login not specified in configuration");

           var factory =  CreateUserPRMFactory(context);
           var user = factory.FindFirst("Login={0}",login);

           return user ?? throw new ApplicationException($"User with login {login} not found");
        }
    }
}
