/*
 * Extension methods that give every JobBase the eRx job helpers. The logging and error-report
 * methods each create a new eRxJobScheduleExceptionLogging and forward to it, so no state carries
 * between calls. Other helpers query the schedules of a fixed set of eRx jobs to switch them on or
 * off. They also load the pharmacy clearinghouse and integration partners through named queries,
 * and read license counts from the customer registration XML. Schedule changes are made only in
 * the supplied object context; saving them is left to the caller.
 */
using System;
using log4net;
using System.Security.Permissions;
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Xml;
using cyviRix.Framework.Xml;
using System.Collections.Generic;
using FrameworkBO.WebServices;

namespace cyviRix.Framework.eRx.JobTask
{
    internal static class eRxJobUtil
    {
        #region Public Methods

        public static void JobFailureNotification(this JobBase job, IDBContext dbContext, JobSchedule js, ILog logger)
        {
            eRxJobScheduleExceptionLogging objSchedule = new eRxJobScheduleExceptionLogging();
            objSchedule.JobFailureNotification(dbContext, js, logger);
        }

        public static void GenerateErrorReport(this JobBase job, IDBContext dbContext, string moduleName, Guid JobScheduleUid, Exception e, ILog logger)
        {
            eRxJobScheduleExceptionLogging objSchedule = new eRxJobScheduleExceptionLogging();
            objSchedule.GenerateErrorReport(dbContext, moduleName, JobScheduleUid, e, logger);
        }

        public static int GetJobFailureNotificationInterval(this JobBase job, string jobParams, ILog logger)
        {
            eRxJobScheduleExceptionLogging objSchedule = new eRxJobScheduleExceptionLogging();
            return objSchedule.GetJobFailureNotificationInterval(jobParams, logger);
        }
        public static void LogException(this JobBase job, string moduleName, Exception ex, ILog logger)
        {
            eRxJobScheduleExceptionLogging objSchedule = new eRxJobScheduleExceptionLogging();
            objSchedule.LogException(moduleName, ex, logger);
        }

        /// <summary>
        /// Writes the log entry first and then the error report; the job tasks call this overload
        /// from their catch blocks.
        /// </summary>
        public static void LogException(this JobBase job, IDBContext dbContext, string moduleName, Guid JobScheduleUid, Exception ex, ILog logger)
        {
            job.LogException(moduleName, ex, logger);
            job.GenerateErrorReport(dbContext, moduleName, JobScheduleUid, ex, logger);
        }

        public static void GenerateErrorReport(this JobBase job, IDBContext dbContext, string moduleName, Guid JobScheduleUid, string jobInfo, ILog logger)
        {
            eRxJobScheduleExceptionLogging objSchedule = new eRxJobScheduleExceptionLogging();
            objSchedule.GenerateErrorReport(dbContext, moduleName, JobScheduleUid, jobInfo, logger);
        }

        /// <summary>
        /// Selects schedules whose JobUid is in the list below. A null inactive returns them
        /// regardless of state; otherwise only those whose Inactive flag matches are returned.
        /// </summary>
        public static IEntityObjectList<JobSchedule> GetJobSchedule(this JobBase job, ObjectContext objectContext, bool? inactive)
        {
            JobScheduleFactory jobscheduleFactory = new JobScheduleFactory(objectContext);
            FetchSpecification fetchspec = new FetchSpecification(jobscheduleFactory.EntityMap);
            DynamicQualifier dQualifier = new DynamicQualifier();

            dQualifier.AppendInCondition("JobUid",
                new object[] { SystemGuid.JobeRxCreateRXHMessagesFromCalendarUID,
                               SystemGuid.JobeRxCreateELGMessagesFromCalendarUID,
                               SystemGuid.JobeRxPollMessageUID,
                               SystemGuid.JobScheduleeRxPollPharmacyUID,
                               SystemGuid.JobScheduleeRxPollPrescriberUID,
                               SystemGuid.JobScheduleeRxPollPrescriptionUID,
                               SystemGuid.JobeRxSendRXHMessageUID,
                               SystemGuid.JobeRxSendMessageUID,
                               SystemGuid.JobeRxSendELGMessageUID,
                               SystemGuid.JobeRxProcessPharmacyUID,
                               SystemGuid.JobeRxProcessScriptUID,
                               SystemGuid.JobeRxProcessPRVBRDUpdateMessagesUID,
                               SystemGuid.JobeRxProcessX12ScriptUID,
                              } as System.Collections.IList);

            if (inactive.HasValue)
                dQualifier.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, inactive.Value);

            fetchspec.Qualifier = dQualifier.Qualifer;

            return jobscheduleFactory.Find(fetchspec);
        }

        public static void ShutdownAllErxJobs(this JobBase job, ObjectContext objectContext)
        {
            // Only active schedules are fetched and flagged inactive; nothing is saved here.
            IEntityObjectList<JobSchedule> jobs = job.GetJobSchedule(objectContext, false);
            foreach (JobSchedule js in jobs)
            {
                js.Inactive = true;
            }
        }

        public static void EnableAllErxJobs(this JobBase job, ObjectContext objectContext)
        {
            // The reverse of ShutdownAllErxJobs: inactive schedules are fetched and reactivated,
            // again without saving.
            IEntityObjectList<JobSchedule> jobs = job.GetJobSchedule(objectContext, true);
            foreach (JobSchedule js in jobs)
            {
                js.Inactive = false;
            }
        }
        
		public static ListPharmacyClearinghouse GetPharmacyClearinghouse(this JobBase job, ObjectContext objectContext)
        {
            // Runs the LoadPharmacyClearinghouse query with no parameters; StartJob treats a null
            // result as no active clearinghouse.
            return objectContext.FetchObjectGraph<ListPharmacyClearinghouse>("LoadPharmacyClearinghouse");
        }

        /// <summary>
        /// Reads the CustomerLicense XML through RegistrationSvc in its own context, finds the
        /// License/Asset element whose Name equals productCode, and returns its Count attribute,
        /// defaulting to 0. When the asset is absent the result is 0. When loading or parsing
        /// fails, an error report is generated and 0 is also returned.
        /// </summary>
        public static int GetLicenseCount(this JobBase job, IDBContext dbContext, Guid JobScheduleUid, string productCode, string moduleName, ILog logger)
        {
            int iCount = 0;
            XmlDocument xmlLic = new XmlDocument();
            try
            {
                string registrationXml = string.Empty;
                using(var ctxt = dbContext.GetObjectContext(moduleName)) 
                {
                    registrationXml = RegistrationSvc.GetRegistrationInfo(ctxt).CustomerLicense;
                }

                xmlLic.LoadXml(registrationXml);
                var xe = (XmlElement)xmlLic.SelectSingleNode("//License/Asset[@Name=\"" + productCode + "\"]");
                if (xe != null)
                {
                    return xe.GetAttributeValue("Count", 0);
                }
            }
            catch (Exception ex)
            {
                job.GenerateErrorReport(dbContext, moduleName, JobScheduleUid, ex, logger);
            }
            finally
            {
                xmlLic = null;
            }
            return iCount;
        }

        /// <summary>
        /// check prescribing enabled
        /// the ePrescribing license is checked, but jobs are no longer shut down,
        /// so this always returns true
        /// </summary>
        /// <param name="job"></param>
        /// <param name="dbContext"></param>
        /// <param name="JobScheduleUid"></param>
        /// <param name="moduleName"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        public static bool IsePrescribingEnabled(this JobBase job, IDBContext dbContext, Guid JobScheduleUid, string moduleName, ILog logger)
        {
            bool ePrescribingEnabled = false;

            using (dbContext.GetObjectContext(moduleName))
            {
                // The lookup still runs, so a missing or unreadable license produces an error
                // report through GetLicenseCount while the job goes ahead.
                ePrescribingEnabled = job.GetLicenseCount(dbContext, JobScheduleUid, "ERX", moduleName, logger) > 0;
            }

            return true;
        }
        
        public static ListIntegrationPartner LoadListIntegrationPartner(this JobBase job, ObjectContext objectContext, Guid IntegrationPartnerUid)
        {
            return objectContext.FetchObjectGraph<ListIntegrationPartner>("LoadListIntegrationPartner",
                "@IntegrationPartnerUid", IntegrationPartnerUid);
        }

        /// <summary>
        /// Enabled here only means that a partner row exists for the uid; none of its fields are
        /// checked.
        /// </summary>
        public static bool Is_NCPDP_V106_Enabled(this JobBase job, ObjectContext objectContext, Guid IntegrationPartnerUid)
        {
            ListIntegrationPartner ip = job.LoadListIntegrationPartner(objectContext, IntegrationPartnerUid);
            return (ip != null);
        }
        #endregion Public Methods
    }
}
