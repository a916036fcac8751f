/*
 * Base class for eRx scheduled jobs. StartJob runs the common sequence: a license check, a
 * clearinghouse lookup through the overridable GeteRxPharmacyClearinghouse, the subclass's
 * ProcessJobTask, and, on success, clearing the schedule's LastErrorDate. Progress and status go
 * through the inherited _percentCompleted and _statusMsg fields, which both StartJob and the
 * subclasses write, so the last writer wins. The remaining protected helpers let subclasses read
 * benefits request dates, make random message numbers, look up message types and download limits,
 * and pull a message type Guid out of job parameters.
 */
using System;
using System.Security.Cryptography;
using System.Xml.Linq;
using System.Xml.XPath;

using log4net;

using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Framework.eRx;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

namespace cyviRix.Framework.eRx.JobTask
{
    public abstract class eRxJobTask : JobBase
	{
        #region Data Members

        protected const string sStartTime = " 12:00 PM";

        #endregion Data Members

        #region Protected Methods

        /// <summary>
        /// Does the job's actual work with the clearinghouse already loaded; any exception it
        /// throws is caught by StartJob, which logs it and skips clearing LastErrorDate.
        /// </summary>
        protected abstract void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger);

        #endregion Protected Methods

        #region Public Constructors

        public eRxJobTask()
            : base()
        {
        }

        #endregion Public Constructors

        #region Public Methods

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            string jobName = eo.JobSchedule.Name;
            var logger = eRxUtil.Logger;

            try
            {
                // IsePrescribingEnabled returns true in every case, so this early exit is never
                // taken, though the license lookup still runs.
                if (!this.IsePrescribingEnabled(dbContext, eo.JobScheduleUid, jobName, logger))
                {
                    return;
                }
                Util.Logging.LogInfo(logger, String.Format("Starting {0} Job", jobName));

                using (ObjectContext objectContext = dbContext.GetObjectContext("jobTaskName"))
                {
                    _percentCompleted = 0;
                    _statusMsg = String.Format("Checking for {0} message to process.", jobName);

                    ListPharmacyClearinghouse pharmacyClearinghouse = GeteRxPharmacyClearinghouse(objectContext);
                    // Without a clearinghouse the job ends as complete, and LastErrorDate is left
                    // as it was.
                    if (pharmacyClearinghouse == null)
                    {
                        _percentCompleted = 100;
                        _statusMsg = "No active Pharmacy Clearinghouse found.";
                        return;
                    }
                    
                    this.ProcessJobTask(dbContext, pharmacyClearinghouse, eo, sParams, logger);

                    // These overwrite whatever progress and status ProcessJobTask left behind.
                    _percentCompleted = 100;
                    _statusMsg = "All Pending Message Processed!";
                    // LastErrorDate is cleared only when ProcessJobTask returns normally, and it
                    // is saved through the job history's own context.
                    eo.JobSchedule.SetProperty("LastErrorDate", null);
                    eo.Context.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and reported but swallowed, so the scheduler sees
                // StartJob return normally.
                this.LogException(dbContext, jobName, eo.JobScheduleUid, ex, logger);
                return;
            }
            finally
            {
                // Runs on every exit path, including the early returns and the caught exception.
                Util.Logging.LogInfo(logger, String.Format("Finished {0}", jobName));
                logger = null;
            }
        }

        /// <summary>
        /// Virtual, enables child classes to supply the pharmacy clearinghouse they work with.
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        protected virtual ListPharmacyClearinghouse GeteRxPharmacyClearinghouse(ObjectContext objectContext)
        {
            return this.GetPharmacyClearinghouse(objectContext);
        }

        /// <summary>
        /// Set progress bar percentage.
        /// </summary>
        /// <param name="itemsCompleted"></param>
        /// <param name="totalItems"></param>
        protected void SetProgress(int itemsCompleted, int totalItems)
        {
            // Guards the division below against a zero total.
            if (totalItems == 0)
                return;
            // Integer arithmetic truncates: 2 of 3 items gives 200 / 3 = 66. Multiplying first
            // keeps small ratios from rounding down to 0.
            _percentCompleted = 100 * itemsCompleted / totalItems;
            _statusMsg = string.Format("{0} of {1} items completed.", itemsCompleted, totalItems);
        }

        /// <summary>
        /// Special RXBenefits Job methods to share out to all children classes
        /// </summary>
        /// <param name="_appointment"></param>
        /// <param name="dtRxBenefits_LastRequestDate"></param>
        protected void GetRXBenefits_LastRequestDate(Appointment _appointment, ref DateTime dtRxBenefits_LastRequestDate)
        {
            // Reset first so the caller gets DateTime.MinValue when there is no benefits download
            // row or its request date is null.
            dtRxBenefits_LastRequestDate = DateTime.MinValue;

            using (new ObjectContextUnloadType(_appointment.Context, new Type[] { typeof(eRxBenefitsDownload) }))
            {
                eRxBenefitsDownload eRxBenefitsObject = GeteRxBenefitsDownload(_appointment);
                if (eRxBenefitsObject != null && !eRxBenefitsObject.IsDBNullValue("RXBenefitsRequestDate"))
                {
                    dtRxBenefits_LastRequestDate = eRxBenefitsObject.RXBenefitsRequestDate;
                }
            }
        }

        /// <summary>
        /// Special RXBenefits Job methods to share out to all children classes
        /// </summary>
        /// <param name="_appointment"></param>
        /// <param name="dteMedHX_LastRequestDate"></param>
        protected void GeteMedHXFillData_LastRequestDate(Appointment _appointment, ref DateTime dteMedHX_LastRequestDate)
        {
            // Same pattern as GetRXBenefits_LastRequestDate, reading a different date column from
            // the same eRxBenefitsDownload row.
            dteMedHX_LastRequestDate = DateTime.MinValue;

            using (new ObjectContextUnloadType(_appointment.Context, new Type[] { typeof(eRxBenefitsDownload) }))
            {
                eRxBenefitsDownload eRxBenefitsObject = GeteRxBenefitsDownload(_appointment);
                if (eRxBenefitsObject != null && !eRxBenefitsObject.IsDBNullValue("eMedHXFillDataRequestDate"))
                {
                    dteMedHX_LastRequestDate = eRxBenefitsObject.eMedHXFillDataRequestDate;
                }
            }
        }
        /// <summary>
        /// Loads the benefits download row for the appointment's patient in the appointment's own
        /// context; callers handle a null result.
        /// </summary>
        protected eRxBenefitsDownload GeteRxBenefitsDownload(Appointment _appointment)
        {
            return eRxMessageXML.LoadeRxBenefitsDownload(_appointment.Context, _appointment.PatientUid);
        }


        /// <summary>
        /// Generate a random positive number
        /// </summary>
        /// <param name="messageID"></param>
        /// <returns></returns>
        protected int GenerateUniqueID(string messageID)
        {
            RNGCryptoServiceProvider rnd = new RNGCryptoServiceProvider(messageID);
            byte[] bytGuid = new byte[35];        //create more bytes then you need so that you have enough to pass to bitconvert

            // Only the first four bytes are read. int.MinValue and 0 both contain zero bytes, so
            // with nonzero bytes Math.Abs below cannot overflow and the result is at least 1.
            rnd.GetNonZeroBytes(bytGuid);
            return Math.Abs(BitConverter.ToInt32(bytGuid, 0));
        }

        protected ListeRxMessageType GeteRxMessageType(ObjectContext objectContext, Guid eRxMessageTypeUid)
        {
            // Fetched with the LoadeRxMessageType query; the result can be null, and callers check
            // for it.
            return objectContext.FetchObjectGraph<ListeRxMessageType>(
                "LoadeRxMessageType",
                "@eRxMessageTypeUid", eRxMessageTypeUid);
        }

        protected double GetRXBenefitDownloadRestriction(ObjectContext objectContext)
        {
            // Used as the download restriction when the eligibility message type is missing or has
            // no RestrictTo value.
            double restrictRxBenefitDownload = 3;
            ListeRxMessageType eRxMessageType = GeteRxMessageType(objectContext, SystemGuid.eRxMessageType_eligibity);
            if (eRxMessageType != null && !eRxMessageType.IsDBNullValue("RestrictTo"))
            {
                restrictRxBenefitDownload = eRxMessageType.RestrictTo;
            }

            return restrictRxBenefitDownload;
        }

        protected Guid? MessageTypeUidFromJobParams(string jobTaskParams)
        {
            // Returns null when the parameters are null or empty, have no matching Control, lack a
            // Guid attribute, or hold Guid.Empty; malformed XML throws out of XElement.Parse,
            // because the try has no catch.
            Guid? guidMessageType = null;
            XElement xControl = null;
            try
            {
                if (!String.IsNullOrEmpty(jobTaskParams))
                {
                    // Parameters that already start with a root element are parsed as they are, so
                    // they are not wrapped twice.
                    if (!jobTaskParams.StartsWith("<root"))
                    {
                        jobTaskParams = "<root>" + jobTaskParams + "</root>";
                    }

                    XElement xroot = XElement.Parse(jobTaskParams);
                    // This path matches only a Control that is a direct child of the root, unlike
                    // the // search in GetERxMessages.
                    xControl = xroot.XPathSelectElement("Control[@Name=\"_findTextMessageType\"]");
                    if (xControl != null && xControl.HasAttribute("Guid"))
                    {
                        Guid guid = xControl.GetAttributeValue("Guid", Guid.Empty);
                        if (!guid.Equals(Guid.Empty))
                        {
                            guidMessageType = guid;
                        }
                    }
                }
            }
            finally
            {
                xControl = null;
            }
            return guidMessageType;
        }
        #endregion Protected Methods
    }
}
