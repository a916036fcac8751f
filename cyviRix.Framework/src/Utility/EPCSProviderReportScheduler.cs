/*
 * Rebuilds the monthly EPCS medication audit report schedules so that each provider enabled for
 * EPCS has one. StartJob stores the database context and reads two minute settings. It then
 * deletes the schedules a previous run created, found by a name prefix taken from a product
 * parameter, together with their list filters. Last, it creates a JobSchedule, a ListFilter and a
 * notification for each eligible provider, and staggers their start times. Name templates, filter
 * text and the practice name are read lazily and cached, so StartJob must set _dbContext before
 * any of them is read.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using ApplicationServer.Interfaces;

using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace cyviRix.Framework.Utility
{
	/// <summary>
	/// Job to create monthly eRx EPCS Medication Report for each provider enrolled in EPCS
	/// </summary>
	public class EPCSProviderReportScheduler : JobEngine.Jobs.JobBase
	{
        /// <summary>
        /// Used to look up the report in FindSubType, as the suffix of each filter's Type, and as
        /// the second field of each schedule's MethodParams.
        /// </summary>
        protected const string MEDICATION_REPORT_UID = "81295972-1DE9-451C-8E9B-32FFD7697124";
        /// <summary>
        /// Set in StartJob from a configured constant with a default of 5; it is the gap between
        /// now and the first provider's start time.
        /// </summary>
        protected int MINUTES_DELAY_BEFORE_INDIV_DOC_MONTHLY_RPT;
        /// <summary>
        /// Set in StartJob from a configured constant with a default of 1; it is the gap between
        /// consecutive providers' start times.
        /// </summary>
        protected int MINUTES_BETWEEN_INDIV_DOC_MONTHLY_RPT;
        /// <summary>
        /// Assigned only in StartJob; every property and helper that opens an object context reads
        /// it.
        /// </summary>
        protected IDBContext _dbContext;
        protected static ILog logger = Util.Logging.MyLogger;
        private string _reportFilterParameters = "";
        /// <summary>
        /// Loaded on first read and cached. An empty result is not cached, so a missing parameter
        /// is queried again on each read.
        /// </summary>
        protected string ReportFilterParameters
        {
            get
            {
                if (!string.IsNullOrEmpty(_reportFilterParameters))
                {
                    return _reportFilterParameters;
                }
                _reportFilterParameters = GetProductParameterStringValue("EPCS Montly Report Filter Parameters");
                return _reportFilterParameters;
            }
        }

        private string _practiceName = "";
        /// <summary>
        /// Takes the Name of the first PracticeSettings row returned and caches it. Only
        /// ReplaceKeyStrings reads it, where it is HTML-encoded.
        /// </summary>
        public string PracticeName
        {
            get
            {
                if (!string.IsNullOrEmpty(_practiceName))
                {
                    return _practiceName;
                }
                using (ObjectContext oc = _dbContext.GetObjectContext("EPCSProviderReportScheduler.PracticeName", true, null))
                {
                    IEntityObjectList<PracticeSettings> practiceSettingsCol = new PracticeSettingsFactory(oc).FindAllObjects();
                    PracticeSettings practiceSettings = practiceSettingsCol[0];
                    _practiceName = practiceSettings.Name;
                    return _practiceName;
                }
            }
        }

        private string _reportFilterCriteria = "";
        protected string ReportFilterCriteria
        {
            get
            {
                if (!string.IsNullOrEmpty(_reportFilterCriteria))
                {
                    return _reportFilterCriteria;
                }
                _reportFilterCriteria = GetProductParameterStringValue("EPCS Montly Report Filter Criteria");
                return _reportFilterCriteria;
            }
        }

        /// <summary>
        /// Strips the provider placeholders from the name template to get the fixed part used as a
        /// LIKE prefix. For example, "EPCS Report ##REPLACE_PROVIDER_NAME##" becomes "EPCS Report
        /// ". The practice-name placeholder is not stripped.
        /// </summary>
        protected string JobScheduleNameBase
        {
            get
            {
                return JobScheduleName.Replace("##REPLACE_PROVIDER_UID##", "").Replace("##REPLACE_PROVIDER_NAME##", "");
            }
        }

        private string _jobScheduleName = "";
        protected string JobScheduleName
        {
            get
            {
                if (!string.IsNullOrEmpty(_jobScheduleName))
                {
                    return _jobScheduleName;
                }
                _jobScheduleName = GetProductParameterStringValue("EPCS Montly Report Name");
                return _jobScheduleName;
            }
        }

        /// <summary>
        /// given 'paramName' will get 'StringValue' of the ListProductParameter
        /// </summary>
        protected string GetProductParameterStringValue(string paramName)
        {
            using (ObjectContext oc = _dbContext.GetObjectContext("GetProductParameterStringValue", true, null))
            {
                string stringVal = "";
                ListProductParameter lpp = new ListProductParameterFactory(oc).FindFirst("ParameterName = {0}", paramName);
                if (lpp != null && !string.IsNullOrEmpty(lpp.StringValue))
                {
                    stringVal = lpp.StringValue;
                }

                return stringVal;
            }    
        }

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            // Must be set first, because the constant lookups and every lazy property depend on
            // the context.
            _dbContext = dbContext;
            MINUTES_DELAY_BEFORE_INDIV_DOC_MONTHLY_RPT = cyviRix.FrameworkBO.Util.GeneralUtil.GetConstantValue<int>(dbContext, "EPCSProviderReportScheduler.MINUTES_DELAY_BEFORE_INDIV_DOC_MONTHLY_RPT", 5, true);
            MINUTES_BETWEEN_INDIV_DOC_MONTHLY_RPT = cyviRix.FrameworkBO.Util.GeneralUtil.GetConstantValue<int>(dbContext, "EPCSProviderReportScheduler.MINUTES_BETWEEN_INDIV_DOC_MONTHLY_RPT", 1, true);

            // Deleting before creating lets a rerun replace the existing per-provider schedules
            // instead of adding a second set.
            DeleteJobSchedules();
            CreateJobSchedules();
        }

        /// <summary>
        /// delete all JobSchedules created by this job. We find them based on the name of the job. Also delete the list Filters attached to these jobs
        /// </summary>
        protected void DeleteJobSchedules()
        {
        	using (ObjectContext oc = _dbContext.GetObjectContext("EPCSProviderReportScheduler", true, null))
            {
                string searchBase = JobScheduleNameBase;
                // An empty prefix would turn the LIKE pattern into "%" and match every schedule,
                // so the job throws instead.
                if (string.IsNullOrEmpty(searchBase))
                {
                    throw new Exception("Cannot find ListProductParameter row for 'EPCS Montly Report Name'");
                }

                JobScheduleFactory jsFactory = new JobScheduleFactory(oc);
                // Matches every schedule whose name starts with the prefix and that was last
                // modified before the current UTC time.
                IEntityObjectList<JobSchedule> jsList = jsFactory.Find("Name LIKE {0} AND LastModifiedDate < {1}", searchBase + "%", DateTime.UtcNow);

                foreach (JobSchedule js in jsList)
                {
                    //delete list filters
                    for (int i = js.ListFilterJobSchedule.Count; i > 0; i--)
                    {
                        js.ListFilterJobSchedule[i - 1].Delete();
                    }

                    //delete this job schedule
                    js.Delete();
                }

                // One save commits the filter and schedule deletions together.
                oc.SaveChanges();
            }
        }

        /// <summary>
        /// create a separate JobSchedule for each provider.  
        /// each JobSchedule runs a report for its provider
        /// </summary>
        protected void CreateJobSchedules()
        {
            using (ObjectContext oc = _dbContext.GetObjectContext("EPCSProviderReportScheduler.CreateJobSchedules", true, null))
            {
                ListJobFactory ljFactory = new ListJobFactory(oc);
                ListJob lj = ljFactory.FindObject(SystemGuid.JobScheduledReports);
                // The scheduled-reports job that every new schedule points to is reactivated and
                // saved at once if it was inactive.
                if (lj.Inactive)
                {
                    lj.Inactive = false;
                    oc.SaveChanges();
                }

                // May return a new, unsaved subtype; the final SaveChanges stores it along with
                // the schedules.
                ListMessageSubType messageSubType = FindSubType(oc, MEDICATION_REPORT_UID);

                ProviderEPCSFactory providerEpcsFactory = new ProviderEPCSFactory(oc);
                IEntityObjectList<ProviderEPCS> providerEpcsCol = providerEpcsFactory.FindAllObjects();

                ProviderDirectoryFactory providerDirFactory = new ProviderDirectoryFactory(oc);
                // Directory rows are loaded once and then filtered in memory for each provider.
                IEntityObjectList<ProviderDirectory> providerDirCol = providerDirFactory.Find("ProviderUid != {0}", Guid.Empty);

                // MinValue is the sentinel that tells GetNextJobStartString this is the first
                // schedule, so it uses the initial delay.
                DateTime nextJobStart = DateTime.MinValue;

                foreach (ProviderEPCS provider in providerEpcsCol)
                {
                    //check if the person is providerDirectory and epcs enabled, if not, we do not want to schedule a job for this person
                    int count = providerDirCol.Where(x => x.ProviderUid == provider.ProviderUid && (x.IsEPCSLegacyEnabled || x.IsEPCSGoldEnabled)).Count();
                    if (count <= 0)
                    {
                        continue;
                    }

                    JobScheduleFactory jsFactory = new JobScheduleFactory(oc);
                    JobSchedule js = jsFactory.CreateObject();
                    js.JobScheduleTimeBaseUid = SystemGuid.JobTimeIntervalMonthly;
                    // nextJobStart is updated by reference, so each eligible provider starts later
                    // than the previous one.
                    js.JobRepeatInterval = GetNextJobStartString(ref nextJobStart);
                    js.Name = ReplaceKeyStrings(this.JobScheduleName, provider);
                    js.Job = lj;
                    js.JobRepeatFrom = System.DateTime.Now;
                    js.JobRestart = true;

                    ListFilterFactory lfFactory = new ListFilterFactory(oc);
                    ListFilter lf = lfFactory.CreateObject();
                    string lfName = "EPCS: eRx Medication Audit - " + provider.Provider.Person.FullName;
                    // Names longer than 50 characters are cut to the first 50.
                    if (lfName.Length > 50)
                    {
                        lfName = lfName.Substring(0, 50);
                    }
                    lf.Name = lfName;
                    // For example, this produces "ReportFilter_" followed by the report uid
                    // constant.
                    lf.Type = "ReportFilter" + "_" + MEDICATION_REPORT_UID;
                    lf.ReportParameters = ReplaceKeyStrings(this.ReportFilterParameters, provider);
                    lf.Criteria = ReplaceKeyStrings(this.ReportFilterCriteria, provider);
                    
                    lf.UserPRMUid = provider.ProviderUid;
                    lf.JobScheduleUid = js.JobScheduleUid;
                    lf.SecurityGroupUid = new Guid("C6BC91BD-C909-4193-813E-B20EFB696F2E");
                    lf.HasSecurity = true;
                    // The filter is created inactive and is owned by the provider through
                    // UserPRMUid.
                    lf.Inactive = true;

                    RelFilterNotificationFactory rfnFactory = new RelFilterNotificationFactory(oc);
                    RelFilterNotification rfn = rfnFactory.CreateObject();
                    rfn.Filter = lf;
                    rfn.UserUid = provider.ProviderUid;

                    // Comma-separated fields in this order: the filter uid, the report uid, the
                    // literal "1" and the message subtype uid.
                    js.MethodParams = (lf.FilterUid).ToString() + "," + MEDICATION_REPORT_UID + "," + "1" + "," + messageSubType.MessageSubTypeUid.ToString();
                }

                oc.SaveChanges();
            }
        }

        /// <summary>
        /// Previous job will be set to next minutes (config option) plus the first minute (optional day of month).
        /// </summary>
        /// <param name="previousJobStart">reference to the previous job's first minute</param>
        protected string GetNextJobStartString(ref DateTime previousJobStart)
        {
            DateTime first;
            if (previousJobStart == DateTime.MinValue)
            {
                first = DateTime.Now.AddMinutes(MINUTES_DELAY_BEFORE_INDIV_DOC_MONTHLY_RPT);
            }
            else
            {
                first = previousJobStart.AddMinutes(MINUTES_BETWEEN_INDIV_DOC_MONTHLY_RPT);
            }
            previousJobStart = first;
            return first.Day.ToString() + "," + first.Hour.ToString() + "," + first.Minute.ToString();

        }

        /// <summary>
        /// Finds the attachment-type message subtype named after the report's folder. If none
        /// exists, it creates one but does not save it.
        /// </summary>
        protected ListMessageSubType FindSubType(ObjectContext oc, string reportuid)
        {
            ListMessageSubType subtype = null;
            ListReport report = new ListReportFactory(oc).FindObject(new Guid(reportuid));
            subtype = new ListMessageSubTypeFactory(oc).FindFirst("MessageTypeUid = {0} and Name = {1}", SystemGuid.MessageAttachmentType, report.ReportFolder.Name);
            if (subtype == null)
            {
                subtype = new ListMessageSubTypeFactory(oc).CreateObject();
                subtype.Name = report.ReportFolder.Name;
                subtype.MessageTypeUid = SystemGuid.MessageAttachmentType;
            }
            return subtype;
        }

        /// <summary>
        /// The provider UID placeholder receives Provider.PersonUid. Only the practice name is
        /// HTML-encoded, and reading PracticeName may query the database.
        /// </summary>
        protected string ReplaceKeyStrings(string targetString, ProviderEPCS providerEpcs)
        {
            string retVal = targetString;
            retVal = retVal.Replace("##REPLACE_PROVIDER_UID##", providerEpcs.Provider.PersonUid.ToString());
            retVal = retVal.Replace("##REPLACE_PROVIDER_NAME##", providerEpcs.Provider.Person.FullName);
            retVal = retVal.Replace("##REPLACE_PRACTICE_NAME##", cyviRix.Prm.BusinessObject.HTMLUtility.HTMLEncode(this.PracticeName));
            return retVal;
        }
    }
}
