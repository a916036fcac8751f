/*
 * Uploads stored usage metrics to a metrics service one record at a time, each tagged with the
 * customer account read from the licensing service. Start routes each run by its job parameters.
 * Non-empty parameters that do not deserialize to an initialized MethodParametersData trigger a
 * set-up of the job schedule, and every other run exports. An exported metric is deleted only
 * after its upload succeeds, so a failed record stays in the table, and all deletions are saved
 * together at the end.
 */
using System;
using ApplicationServer.Interfaces.Jobs;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Xml;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.FrameworkBO.Services.License.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.FrameworkBO.WebServices.RestClients.Interfaces;
using cyviRix.FrameworkBO.WebServices.RestClients.PlatformServices.DTO;

namespace cyviRix.Framework.Utility
{
    [JobFactory(typeof(DependencyInjectionJobFactory))]
    public class MetricsExportJob : IDependencyInjectionJob
    {
        protected IAppServerDbContext _dbContext;
        protected IMetricsRepository _metricsRepository;
        protected IRegistrationCustomerLicenseService _registrationCustomerLicenseService;

        public MetricsExportJob(IAppServerDbContext dbContextProvider, IMetricsRepository metricsRepository, IRegistrationCustomerLicenseService registrationCustomerLicenseService)
        {
            _dbContext = dbContextProvider;
            _metricsRepository = metricsRepository;
            _registrationCustomerLicenseService = registrationCustomerLicenseService;
        }

        public void Start(IJobHost jobHost)
        {
            lock (this)
            {
                // Empty or null parameters go straight to export. A null deserialization result
                // counts as not initialized through the ?? false fallback, so parameters that
                // deserialize to null also lead to set-up.
                if (!string.IsNullOrEmpty(jobHost.JobParams) && (!(XElementObjectSerializer.FromXmlString<MethodParametersData>(jobHost.JobParams)?.IsInitialized ?? false)))
                {
                    InitalizeJob();
                }
                else
                {
                    ExportMetrics(jobHost);
                }
            }
        }

        public void InitalizeJob()
        {
            using (ObjectContext objectContext = _dbContext.DBContext.GetObjectContext("MetricsExportJob.InitalizeJob"))
            {
                JobSchedule bo = objectContext.GetObject<JobSchedule>(SystemGuid.MetricsApiUsageExportJobScheduleUid);

                // Rewrites the stored method parameters with IsInitialized set, which is the flag
                // Start tests before it chooses export.
                bo.MethodParams = XElementObjectSerializer.ToXElement(new MethodParametersData() { IsInitialized = true }).ToString();
                var random = new Random();
                // Random.Next excludes its upper bound, so the day value is 7 to 9 and the minute
                // value is 0 to 58. For example, 8 and 30 produce the interval string "1,8, 30".
                int jobRepeatIntervalDayOfMonth = random.Next(7, 10);
                int jobRepeatIntervalMinutes = random.Next(0, 59);
                bo.JobRepeatInterval = string.Format("1,{0}, {1}", jobRepeatIntervalDayOfMonth, jobRepeatIntervalMinutes);

                objectContext.SaveChanges();
            }
        }

        public void ExportMetrics(IJobHost jobHost)
        {
            using ObjectContext objectContext = _dbContext.DBContext.GetObjectContext("MetricsExportJob.ExportMetrics");
            var fetchSpecification = new FetchSpecification<UsageMetric>();
            var usageMetrics = objectContext.GetObjects<UsageMetric>(fetchSpecification);
            // The account is read once per run, even when there are no metrics, and its name and
            // id are shared by every metric sent.
            var accountResponse = _registrationCustomerLicenseService.ReadAccount();
            var accountName = accountResponse.GetAccountName();
            var accountId = accountResponse.GetAccountId();
            if (usageMetrics != null && usageMetrics.Count > 0)
            {
                foreach (var usageMetric in usageMetrics)
                {
                    var data = new MetricDto()
                    {
                        ApplicationName = "Dralano",
                        MetricTypeName = usageMetric.Type,
                        MetricSubTypeName = usageMetric.SubType,
                        Client = new MetricClientDto
                        {
                            ExternalIdType = "SalesforceId",
                            ExternalId = accountId,
                            Name = accountName,
                            IsVar = false
                        },
                        ActivityStartDate = usageMetric.CollectionDate.ToString("yyyy-MM-dd"),
                        ActivityEndDate = usageMetric.CollectionDate.ToString("yyyy-MM-dd"),
                        ValueQualifier = "string",
                        Value = usageMetric.MetricValue.ToString()
                    };

                    try
                    {
                        // The async upload is blocked on with GetAwaiter().GetResult(), which
                        // surfaces the exception unwrapped, so the catch below handles it for this
                        // metric and the loop moves on to the next one.
                        CommandResult response = _metricsRepository.UploadDralanoMetric(objectContext, data).GetAwaiter().GetResult();
                        
                        if (!response.IsSuccess)
                        {
                            // Only the first validation error is kept. Each failing metric
                            // overwrites JobInfo, so after the loop it holds the message of the
                            // last failure.
                            var errorMessage = "Metric Repository: " + (response.ValidationResult.Errors.FirstOrDefault()?.ErrorMessage ?? "Error not given");
                            if (jobHost.JobHistory != null)
                            {
                                jobHost.JobHistory.Status = (short)JobHistory.JobStatus.Failed;
                                jobHost.JobHistory.JobInfo = errorMessage;
                            }
                        }
                        else
                        {
                            // Delete only if successful upload
                            usageMetric.Delete();
                        }
                    }
                    catch (Exception e)
                    {
                        cyviRix.FrameworkBO.Util.ErrorReport.ReportException(_dbContext.DBContext, e, null, "_metricsRepository.UploadMetric", null, "", null);
                        if (jobHost.JobHistory != null)
                        {
                            jobHost.JobHistory.Status = (short)JobHistory.JobStatus.Failed;
                            jobHost.JobHistory.JobInfo = e.Message;
                        }
                    }
                }

                // The deletions of successfully uploaded metrics are only marked during the loop,
                // and this one save persists them together.
                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges();
                }
            }
        }
    }
}
