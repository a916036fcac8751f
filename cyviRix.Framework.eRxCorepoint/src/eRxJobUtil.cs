/*
 * Extension helpers that eRx jobs use for error reporting, license checks and enabling or
 * disabling the eRx job schedules. Each reporting helper creates a short-lived
 * eRxJobScheduleExceptionLogging inside a using block and forwards the call to it.
 * IsePrescribingEnabled reads the ERX asset count from the customer license through
 * GetLicenseCount and reports a shutdown when the count is not positive. GetJobSchedule selects a
 * fixed set of six eRx schedules, which ShutdownAllErxJobs and EnableAllErxJobs switch between
 * active and inactive. A separate static overload decides which provider on an appointment can
 * prescribe electronically.
 */
using System;
using System.Collections.Generic;
using cyviRix.Framework;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util;
using cyviRix.JobEngine.Jobs;
using System.Diagnostics;
using log4net;
using cyviRix.Framework.eRx;
using System.Xml;
using cyviRix.Framework.Xml;
using Neo.Core.Qualifiers;

namespace cyviRix.Framework.eRxCorepoint
{
	internal static class eRxJobUtil
	{
        public static void JobFailureNotification(this JobBase job, IDBContext dbContext, JobSchedule js, ILog logger)
        {
            using(eRxJobScheduleExceptionLogging _exceptionLogging = new eRxJobScheduleExceptionLogging())
            {
                _exceptionLogging.JobFailureNotification(dbContext, js, logger);
            }
        }
        public static void GenerateErrorReport(this JobBase job, IDBContext dbContext, string moduleName, Guid JobScheduleUid, Exception e, ILog logger)
        {
            using (eRxJobScheduleExceptionLogging _exceptionLogging = new eRxJobScheduleExceptionLogging())
            {
                _exceptionLogging.GenerateErrorReport(dbContext, moduleName, JobScheduleUid, e, logger);
            }
        }
        /// <summary>
        /// Returns whatever interval the base logging class reads from the job parameters; the
        /// wrapper is disposed after the value is taken.
        /// </summary>
        public static int GetJobFailureNotificationInterval(this JobBase job, string jobParams, ILog logger)
        {
            using (eRxJobScheduleExceptionLogging _exceptionLogging = new eRxJobScheduleExceptionLogging())
            {
                return _exceptionLogging.GetJobFailureNotificationInterval(jobParams, logger);
            }
        }
        public static void LogException(this JobBase job, string moduleName, Exception ex, ILog logger)
        {
            using (eRxJobScheduleExceptionLogging _exceptionLogging = new eRxJobScheduleExceptionLogging())
            {
                _exceptionLogging.LogException(moduleName, ex, logger);
            }
        }
        /// <summary>
        /// Logs first and then generates the schedule's error report; StartJob in eRxJobTask uses
        /// this overload for failed runs.
        /// </summary>
        public static void LogException(this JobBase job, IDBContext dbContext, string moduleName, Guid JobScheduleUid, Exception ex, ILog logger)
        {
            LogException(job, moduleName, ex, logger);
            GenerateErrorReport(job, dbContext, moduleName, JobScheduleUid, ex, logger);
        }

        public static void GenerateErrorReport(this JobBase job, IDBContext dbContext, string moduleName, Guid JobScheduleUid, string jobInfo, ILog logger)
        {
            using (eRxJobScheduleExceptionLogging _exceptionLogging = new eRxJobScheduleExceptionLogging())
            {
                _exceptionLogging.GenerateErrorReport(dbContext, moduleName, JobScheduleUid, jobInfo, logger);
            }
        }
        /// <summary>
        /// Reads the customer license XML from the registration info and returns the Count
        /// attribute of the License/Asset whose Name equals productCode. A missing asset or Count
        /// gives 0. Any exception, including unparsable license XML, is sent to an error report and
        /// also gives 0.
        /// </summary>
        public static int GetLicenseCount(this JobBase job, IDBContext dbContext, Guid JobScheduleUid, string productCode, string moduleName, ILog logger)
        {
            int retValue = 0;
            XmlDocument xDoc = new XmlDocument();
            try
            {
                string customerLicense = string.Empty;
                // The context is needed only for the registration lookup and is disposed before
                // the XML is parsed.
                using (ObjectContext objectContext = dbContext.GetObjectContext(moduleName, true))
                {
                    customerLicense = global::FrameworkBO.WebServices.RegistrationSvc.GetRegistrationInfo(objectContext).CustomerLicense;
                }
                xDoc.LoadXml(customerLicense);
                // For productCode ERX the query is //License/Asset[@Name="ERX"], matching that
                // asset anywhere under a License element.
                XmlElement node = (XmlElement)xDoc.SelectSingleNode("//License/Asset[@Name=\"" + productCode + "\"]");
                if (node != null)
                {
                    return XmlUtil.GetAttributeValue<int>(node, "Count", 0);
                }
            }
            catch (Exception ex)
            {
                job.GenerateErrorReport(dbContext, moduleName, JobScheduleUid, ex, logger);
            }
            finally
            {
                xDoc = null;
            }
            return retValue;
        }
        public static bool IsePrescribingEnabled(this JobBase job, IDBContext dbContext, Guid JobScheduleUid, string moduleName, ILog logger)
        {
            bool _isePrescribingEnabled = true;
            // Holds an object context open under moduleName for the duration of the license
            // lookup.
            using (dbContext.GetObjectContext(moduleName, true))
            { 
                int _eRxPackageLicenseCount = GetLicenseCount(job, dbContext, JobScheduleUid, "ERX", moduleName, logger);
                // Zero covers both a missing license asset and a failed read, so either one shuts
                // eRx processing down for this run. Example: Count="5" keeps it enabled, while a
                // missing ERX asset gives 0 and disables it.
                if (_eRxPackageLicenseCount <= 0)
                {
                    _isePrescribingEnabled = false;
                }
            }
            // A disabled result is reported twice: once as a job error report for the schedule and
            // once as a general exception report with the current stack trace. This happens on
            // every call that finds no license.
            if (!_isePrescribingEnabled)
            {
                string errorMessage = "ERX license not found. ERX services have been shutdown.";
                job.GenerateErrorReport(dbContext, moduleName, JobScheduleUid, errorMessage, logger);
                cyviRix.FrameworkBO.Util.ErrorReport.ReportException(dbContext, new Exception(errorMessage), new StackTrace(true), "ERX services shutdown", null, "", null);
            }
            return _isePrescribingEnabled;
        }

        /// <summary>
        /// Restricts the query to the six eRx service schedules. With inactive null, every one of
        /// them is returned; true or false returns only those whose Inactive flag matches.
        /// </summary>
        public static IEntityObjectList<JobSchedule> GetJobSchedule(this JobBase job, ObjectContext objectContext, bool? inactive = null)
        {
            JobScheduleFactory factory = new JobScheduleFactory(objectContext);
            FetchSpecification fs = new FetchSpecification(factory.EntityMap);
            DynamicQualifier qualifier = new DynamicQualifier();

            qualifier.AppendInCondition(JobSchedule.Columns.JobScheduleUid,
                new List<object>() 
                { 
                    SystemGuid.JobScheduleeRxServiceCreateeMedHxMessagesUID,
                    SystemGuid.JobScheduleeRxServiceCreateRxBenefitsMessagesUID,
                    SystemGuid.JobScheduleeRxServiceDownloadPharmacyDirectoryUID,
                    SystemGuid.JobScheduleeRxServiceDownloadPrescriberOrganizationDirectoryUID,
                    SystemGuid.JobScheduleeRxServiceProcessPharmacyMessagesUID,
                    SystemGuid.JobScheduleeRxServiceProcessPRVBRDUpdateMessagesUID
                });

            if (inactive != null)
                qualifier.AppendCondition(JobSchedule.Columns.Inactive, DynamicQualifier.ComparisonType.Equal, inactive.Value);

            fs.Qualifier = qualifier.Qualifer;
            return factory.Find(fs);
        }

        /// <summary>
        /// Fetches the active eRx schedules and marks them inactive; the change is only set on the
        /// entities, and this method does not save the context.
        /// </summary>
        public static void ShutdownAllErxJobs(this JobBase job, ObjectContext objectContext)
        {
            foreach (var js in job.GetJobSchedule(objectContext, false))
            {
                js.Inactive = true;
            }
        }
        /// <summary>
        /// Mirror of ShutdownAllErxJobs: reactivates schedules currently marked inactive, again
        /// without saving.
        /// </summary>
        public static void EnableAllErxJobs(this JobBase job, ObjectContext objectContext)
        {
            foreach (var js in job.GetJobSchedule(objectContext, true))
            {
                js.Inactive = false;
            }
        }

        /// <summary>
        /// Picks the prescriber for an appointment: the provider if it is eRx-enabled, otherwise
        /// the billing provider when it differs from the provider and is enabled. The out Guids
        /// stay Guid.Empty whenever false is returned, including for a null appointment.
        /// </summary>
        public static bool IsePrescribingEnabled(Appointment a, out Guid providerUid, out Guid personUid)
        {
            providerUid = Guid.Empty;
            personUid = Guid.Empty;
            bool isEprescribing = false;
            if (a != null)
            {
                //On ERX Selection of prescriber, forcing us to check the prescriber of the appointment first
                if (!a.IsDBNullValue(Appointment.Columns.ProviderUid) && a.Provider.IsePrescribingEnabled)
                {
                    providerUid = a.ProviderUid;
                    personUid = a.Provider.PersonUid;
                    isEprescribing = true;
                }
                // The billing provider is considered only when ProviderUid is also set, so an
                // appointment with only a billing provider returns false. Example: if the provider
                // is not enabled and a different billing provider is enabled, the method returns
                // the billing provider's uid and person uid.
                if (!isEprescribing && 
                    !a.IsDBNullValue(Appointment.Columns.ProviderUid) && 
                    !a.IsDBNullValue(Appointment.Columns.BillingProviderUid))
                {
                    if (!a.ProviderUid.Equals(a.BillingProviderUid) &&
                        a.BillingProvider.IsePrescribingEnabled)
                    {
                        providerUid = a.BillingProviderUid;
                        personUid = a.BillingProvider.PersonUid;
                        isEprescribing = true;
                    }
                }
            }
            return isEprescribing;
        }
    }
}
