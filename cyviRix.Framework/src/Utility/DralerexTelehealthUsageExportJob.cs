/*
 * Exports the previous calendar month's telehealth usage totals as one metric record, but only
 * once an API key is configured. Start checks for the key and then reads the job parameters. If
 * they mark the job as explicitly not initialized, it only rewrites the schedule, marking it
 * initialized and randomizing its repeat time, and returns. Otherwise ExportUsageData reads that
 * month's usage rows for three categories, adds the two call-minute categories together and
 * uploads one JSON-valued metric for the licensed account. Each failure inside ExportUsageData is
 * logged and sets the job history to Failed when a history exists.
 */
using ApplicationServer.Interfaces.Jobs;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.ServerLogging.Interfaces;
using cyviRix.FrameworkBO.WebServices.RestClients.Interfaces;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;
using cyviRix.FrameworkBO.Services.License.Interfaces;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;
using Newtonsoft.Json;
using System.Linq;
using System;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using Neo.Core;

namespace cyviRix.Framework.Utility
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class DralerexTelehealthUsageExportJob : IDependencyInjectionJob
    {
        /// <summary>
        /// Set once by the constructor; each method opens its own object context from _dbContext
        /// instead of sharing one.
        /// </summary>
        protected IAppServerDbContext _dbContext;
        protected IDralerexTelehealthConfigService _dralerexTelehealthConfigService;
        protected IMetricsRepository _metricsRepository;
        protected cyviRix.FrameworkBO.Services.License.Interfaces.IRegistrationCustomerLicenseService _registrationCustomerLicenseService;
        private readonly ITelehealthLogger _logger;

        /// <summary>
        /// Constructing via dependency injection, so all dependencies are supplied through the constructor
        /// </summary>
        /// <param name="dbContextProvider"></param>
        /// <param name="dralerexTelehealthConfigService"></param>
        /// <param name="metricsRepository"></param>
        /// <param name="registrationCustomerLicenseService"></param>
        /// <param name="logger"></param>
        public DralerexTelehealthUsageExportJob(IAppServerDbContext dbContextProvider,
                                            IDralerexTelehealthConfigService dralerexTelehealthConfigService,
                                            IMetricsRepository metricsRepository,
                                            cyviRix.FrameworkBO.Services.License.Interfaces.IRegistrationCustomerLicenseService registrationCustomerLicenseService,
                                            ITelehealthLogger logger)
        {
            _dbContext = dbContextProvider;
            _dralerexTelehealthConfigService = dralerexTelehealthConfigService;
            _metricsRepository = metricsRepository;
            _registrationCustomerLicenseService = registrationCustomerLicenseService;
            _logger = logger;
        }

        /// <summary>
        /// Main job entry poInt
        /// </summary>
        /// <param name="jobHost"></param>
        public void Start(IJobHost jobHost)
        {
            // Serializes concurrent Start calls on the same instance, so initialization and export
            // cannot overlap on it.
            lock (this)
            {
                // Without a key nothing runs and the job history is left untouched.
                if (HasTelehealthApiKey())
                {
                    if (!string.IsNullOrEmpty(jobHost.JobParams))
                    {
                        MethodParametersData p = XElementObjectSerializer.FromXmlString<MethodParametersData>(jobHost.JobParams);
                        // Only an explicit false triggers initialization; empty params, a null
                        // result, or a null or true flag all fall through to the export.
                        if (p != null && p.IsInitialized != null && !p.IsInitialized.Value)
                        {
                            // After this run the schedule's params hold IsInitialized = true, so
                            // later runs go straight to ExportUsageData; this run exports nothing.
                            InitalizeJob();
                            return;
                        }
                    }
                    ExportUsageData(jobHost);
                }
            }
        }

        public void InitalizeJob()
        {
            using (ObjectContext oc = _dbContext.DBContext.GetObjectContext("DralerexTelehealthJob.InitalizeJob", true, null))
            {
                // Always edits the fixed telehealth usage export schedule, whichever schedule
                // started this run.
                JobSchedule js = oc.GetObject<JobSchedule>(SystemGuid.TelehealthUsageExportJobSchedule);

                MethodParametersData p = new MethodParametersData();
                p.IsInitialized = true;
                js.MethodParams = XElementObjectSerializer.ToXElement(p).ToString();

                // The hour and minute values are drawn at random and written into the repeat
                // interval string; the minute value ranges from 0 to 58.
                Random rand = new Random();
                int hours = rand.Next(4, 5);
                int minutes = rand.Next(0, 59);
                js.JobRepeatInterval = string.Format("1,{0}, {1}", hours, minutes);
                oc.SaveChanges();
            }
        }

        public void ExportUsageData(IJobHost jobHost)
        {
            using ObjectContext oc = _dbContext.DBContext.GetObjectContext("DralerexTelehealthJob.ExportUsageData", true, null);

            // Worked example for a run during month M: currDate becomes the 1st of M, firstInDate
            // the 1st of M-1, and lastInDate the last day of M-2; these are the bounds passed to
            // the qualifier below.
            DateTime currDate = DateTime.Now;
            currDate = new DateTime(currDate.Year, currDate.Month, 1);
            DateTime firstInDate = currDate.AddMonths(-1);
            DateTime lastInDate = firstInDate.AddDays(-1);

            FetchSpecification<PatientConnectUsage> fs = new FetchSpecification<PatientConnectUsage>();
            // The filter is a strict "greater than" on the last day of M-2, so it selects rows
            // from the 1st of M-1 onward. The upper bound is the 1st of M, so rows from month M do not match.
            fs.Qualifier = Qualifier.Format("StartDate > {0} and StartDate < {1} and (Category = 'group-rooms-participant-minutes' or Category = 'sms' or Category = 'small-group-rooms-participant-minutes')", lastInDate, currDate);
            IEntityObjectList<PatientConnectUsage> usageList = oc.GetObjects<PatientConnectUsage>(fs);

            // When several rows share a category, only the first one returned is used for each;
            // the rows are not summed.
            PatientConnectUsage callData = usageList.FirstOrDefault(x => x.Category == "group-rooms-participant-minutes");
            PatientConnectUsage smallCallData = usageList.FirstOrDefault(x => x.Category == "small-group-rooms-participant-minutes");
            PatientConnectUsage smsData = usageList.FirstOrDefault(x => x.Category == "sms");

            // The account is read before the data check and outside any try block, so an exception
            // here propagates out of Start to the job host.
            var account = _registrationCustomerLicenseService.ReadAccount();
            var accountName = account.GetAccountName();
            var accountId = account.GetAccountId();

            // All three categories must be present; if any one is missing, no upload happens and
            // control falls through to the missing-data report at the end.
            if (callData != null && smsData != null && smallCallData != null)
            {
                // Call minutes are the sum of both room categories, e.g. 120 group and 30
                // small-group minutes report 150; the SMS usage is passed through unchanged.
                int callMathData = callData.Usage + smallCallData.Usage;
                // The activity range covers all of month M-1: the start is its 1st, and the end is
                // the 1st of M minus one day, i.e. its last day.
                MetricDto record = new MetricDto
                {
                    ApplicationName = "Telehealth",
                    MetricTypeName = "Usage",
                    Client = new MetricClientDto
                    {
                        ExternalIdType = "SalesforceId",
                        ExternalId = accountId,
                        Name = accountName,
                        IsVar = false
                    },
                    ActivityStartDate = firstInDate.ToString("yyyy-MM-dd"),
                    ActivityEndDate = firstInDate.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"),
                    ValueQualifier = "JSON",
                    Value = JsonConvert.SerializeObject(new { numCallMinutes = callMathData, numSmsMessages = smsData.Usage  })
                };
                try
                {
                    // Blocks on the async upload so the result is known before Start returns; a
                    // false IsSuccess reports the first validation error, or a fallback text when
                    // the result lists none.
                    var metricResultStatus = _metricsRepository.UploadTelehealthMetric(oc, record).GetAwaiter().GetResult();
                    if (!metricResultStatus.IsSuccess)
                    {
                        string err = "Metric Repository: " + (metricResultStatus.ValidationResult.Errors.FirstOrDefault()?.ErrorMessage ?? "Error non given");
                        _logger.Instance().Error(err);
                        if (jobHost.JobHistory != null)
                        {
                            jobHost.JobHistory.Status = (short)cyviRix.Prm.BusinessObject.JobHistory.JobStatus.Failed;
                            jobHost.JobHistory.JobInfo = err;
                        }
                    }
                    // Returns after both success and a reported failure, so neither path reaches
                    // the missing-data report below.
                    return;
                } catch (Exception ex)
                {
                    // Exceptions from the upload are written to the error report and the logger
                    // and marked on the job history instead of propagating.
                    cyviRix.FrameworkBO.Util.ErrorReport.ReportException(_dbContext.DBContext, ex, null, "_metricsRepository.UploadMetric", null);
                    _logger.Instance().Error("Error sending out metric", ex);
                    if (jobHost.JobHistory != null)
                    {
                        jobHost.JobHistory.Status = (short)cyviRix.Prm.BusinessObject.JobHistory.JobStatus.Failed;
                        jobHost.JobHistory.JobInfo = ex.Message;
                    }
                    return;
                }
            }

            // something was missing
            cyviRix.FrameworkBO.Util.ErrorReport.ReportException(_dbContext.DBContext, new Exception("Call or SMS data missing"), null, "ExportUsageData", null);
            _logger.Instance().Error("Call or SMS data missing");
            if (jobHost.JobHistory != null)
            {
                jobHost.JobHistory.Status = (short)cyviRix.Prm.BusinessObject.JobHistory.JobStatus.Failed;
                jobHost.JobHistory.JobInfo = "Call or SMS data missing";
            }
        }

        /// <summary>
        /// Opens a short-lived context only to read the key; a null or empty key counts as absent.
        /// </summary>
        public bool HasTelehealthApiKey()
        {
            using (ObjectContext oc = _dbContext.DBContext.GetObjectContext("DralerexTelehealthJob.HasTelehealthApiKey", true, null))
            {
                string apiKey = _dralerexTelehealthConfigService.GetTelehealthApiKey(oc);
                return !string.IsNullOrEmpty(apiKey);
            }
        }
    }
}
