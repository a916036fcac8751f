/*
 * Runs an eRx scheduled job: StartJob confirms the ERX license, opens an object context, hands the
 * real work to the subclass's ProcessJobTask, and on success clears the schedule's LastErrorDate
 * and saves. Progress goes through the inherited _percentCompleted and _statusMsg fields, which
 * SetProgress also updates during a subclass's processing. Exceptions are passed to the
 * LogException extension in eRxJobUtil and are not rethrown. The remaining protected helpers read
 * patient benefit download dates, the benefit download restriction in days, a message type Guid
 * from the job's XML parameters, and a random positive ID.
 */
using System;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using System.Security.Cryptography;
using ApplicationServer.Interfaces;
using System.Xml.Linq;
using System.Xml.XPath;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.eRx;
using System.Runtime.InteropServices;
using log4net;
using Neo.Database;
using Neo.Core.Qualifiers;

namespace cyviRix.Framework.eRxCorepoint
{
	/// <summary>
	/// Subclasses supply only ProcessJobTask; StartJob provides the licensing, logging, progress
	/// bounds and error handling.
	/// </summary>
	public abstract class eRxJobTask : JobBase
	{
		#region Instance Variables

        /// <summary>
        /// Created lazily by the Logger property and stays null until the property is first read.
        /// </summary>
        protected ILog _eRxJobTaskLogger = null;
        
		#endregion

		#region Constructors and Destructor

		/// <summary>
		/// Constructs a new instance.
		/// </summary>
		public eRxJobTask()
		{
            this._eRxJobTaskLogger = null;
		}
		#endregion

		#region Public Instance Methods

		/// <summary>
		/// Starts the processing.  This is called by the scheduler.
		/// </summary>
		/// <param name="eo">JobHistory Entity</param>
		public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
		{
            // Read before the try so the catch and finally blocks can use the name.
            string eRxJobName = eo.JobSchedule.Name;
            try
            {
                // When no ERX license count is found, the license helper has already reported it
                // and the job ends here without processing; the finally block still logs Finished.
                if (this.IsePrescribingEnabled(dbContext, eo.JobScheduleUid, eRxJobName, this.Logger) == false)
                {
                    return;
                }

                if (this.Logger.IsInfoEnabled)
                {
                    Logging.LogInfo(this.Logger, string.Format("Starting {0} Job", eRxJobName));
                }
                using (ObjectContext objectContext = dbContext.GetObjectContext("jobTaskName", true))
                {
                    // Progress starts at 0 and is set to 100 only if ProcessJobTask returns
                    // without throwing; subclasses may move it in between with SetProgress.
                    _percentCompleted = 0;
                    _statusMsg = string.Format("Checking for {0} message to process.", eRxJobName);
                    this.ProcessJobTask(dbContext, eo, sParams, this.Logger);
                    _percentCompleted = 100;
                    _statusMsg = "All Pending Message Processed!";

                    // LastErrorDate is cleared only on the success path, so a failed run leaves
                    // any earlier error date in place.
                    eo.JobSchedule.SetProperty(JobSchedule.Columns.LastErrorDate, null);

                    eo.Context.SaveChanges(true, 3636);
                }              
            }
            catch (Exception ex)
            {
                // Writes the exception to the log and generates an error report for this schedule;
                // the exception is swallowed, so StartJob returns normally to the scheduler.
                this.LogException(dbContext, eRxJobName, eo.JobScheduleUid, ex, this.Logger);
            }
            finally
            {
                if (this.Logger.IsInfoEnabled)
                {
                    Logging.LogInfo(this.Logger, string.Format("Finished {0}", eRxJobName));
                }
            }
		}	
		#endregion

        #region Protected Methods
        /// <summary>
        /// Lazily creates and caches the eRxService logger, so every use on this instance shares
        /// one logger.
        /// </summary>
        public ILog Logger
        {
            get 
            {
                if (this._eRxJobTaskLogger == null)
                {
                    this._eRxJobTaskLogger = Logging.GetLogger("eRxService");
                }
                return this._eRxJobTaskLogger;
            }
        }
               
        protected abstract void ProcessJobTask(IDBContext dbContext, JobHistory eo, string jobTaskParams, ILog logger);

        /// <summary>
        /// Integer percentage: 3 of 8 items gives 100*3/8 = 37. A zero total leaves the previous
        /// progress untouched instead of dividing by zero.
        /// </summary>
        protected void SetProgress(int itemsCompleted, int totalItems)
        {
            if (totalItems == 0)
                return;

            _percentCompleted = 100 * itemsCompleted / totalItems;
            _statusMsg = string.Format("{0} of {1} items completed.", itemsCompleted, totalItems);
        }
                
        /// <summary>
        /// Returns the patient's last benefits request date through the ref argument, or
        /// DateTime.MinValue when there is no download row or its column is null.
        /// </summary>
        protected void GetRXBenefits_LastRequestDate(Appointment _appointment, ref DateTime dtRxBenefits_LastRequestDate)
        {
            dtRxBenefits_LastRequestDate = DateTime.MinValue;

            // The download entity is loaded inside an ObjectContextUnloadType scope for
            // eRxBenefitsDownload on the appointment's context.
            using (Neo.Core.Util.ObjectContextUnloadType oCtx = new Neo.Core.Util.ObjectContextUnloadType(_appointment.Context, typeof(eRxBenefitsDownload)))
            {
                eRxBenefitsDownload eRxBenefits_download = GeteRxBenefitsDownload(_appointment);
                if (eRxBenefits_download != null && !eRxBenefits_download.IsDBNullValue(eRxBenefitsDownload.Columns.RXBenefitsRequestDate))
                {
                    dtRxBenefits_LastRequestDate = eRxBenefits_download.RXBenefitsRequestDate;
                }
            }
        }

        /// <summary>
        /// Same pattern as GetRXBenefits_LastRequestDate but reads eMedHXFillDataRequestDate;
        /// MinValue still means no known request.
        /// </summary>
        protected void GeteMedHXFillData_LastRequestDate(Appointment _appointment, ref DateTime dteMedHX_LastRequestDate)
        {
            dteMedHX_LastRequestDate = DateTime.MinValue;
            
            using (Neo.Core.Util.ObjectContextUnloadType oCtx = new Neo.Core.Util.ObjectContextUnloadType(_appointment.Context, typeof(eRxBenefitsDownload)))
            {
                eRxBenefitsDownload eRxBenefits_download = GeteRxBenefitsDownload(_appointment);
                if (eRxBenefits_download != null && !eRxBenefits_download.IsDBNullValue(eRxBenefitsDownload.Columns.eMedHXFillDataRequestDate))
                {
                    dteMedHX_LastRequestDate = eRxBenefits_download.eMedHXFillDataRequestDate;
                }
            }
        }

        /// <summary>
        /// Only the appointment's context and PatientUid are passed to the loader, so the
        /// appointment's other fields do not affect which record is found.
        /// </summary>
        protected eRxBenefitsDownload GeteRxBenefitsDownload(Appointment _appointment)
        {
            return eRxMessageXML.LoadeRxBenefitsDownload(_appointment.Context, _appointment.PatientUid);
        }

        /// <summary>
        /// Fills 35 non-zero random bytes and builds the ID from the first four. Because none of
        /// them is zero, the Int32 can never be int.MinValue, so Math.Abs cannot overflow and the
        /// result is always at least 1.
        /// </summary>
        protected int GenerateUniqueID(string messageID)
        {
            RNGCryptoServiceProvider rnd = new RNGCryptoServiceProvider(messageID);
            byte[] random = new byte[35];
            rnd.GetNonZeroBytes(random);
            return Math.Abs(BitConverter.ToInt32(random, 0));
        }

        protected double GetRXBenefitDownloadRestriction(ObjectContext objectContext)
        {
            // Falls back to 3 days when the eligibility message type is missing or its RestrictTo
            // column is null.
            double RestrictTo = 3;//3 days by default
            ListeRxMessageType eRxMessageType_RxBenefit = eRxCorepointUtil.GeteRxMessageType(objectContext, SystemGuid.eRxMessageType_eligibity);
            if (eRxMessageType_RxBenefit != null && !eRxMessageType_RxBenefit.IsDBNullValue(ListeRxMessageType.Columns.RestrictTo))
            {
                RestrictTo = eRxMessageType_RxBenefit.RestrictTo;
            }
            return RestrictTo;
        }
        protected Guid? MessageTypeUidFromJobParams(string jobTaskParams)
        {
            // Stays null for empty parameters, a missing _findTextMessageType control, a missing
            // Guid attribute or Guid.Empty.
            Guid? messageTypeUid = null;
            if (!string.IsNullOrEmpty(jobTaskParams))
            {
                // Parameters without a root element get wrapped, so <Control
                // Name="_findTextMessageType" Guid="..."/> becomes <root><Control .../></root> and
                // the XPath finds the control as a child of the root. Malformed XML makes
                // XElement.Parse throw.
                if (!jobTaskParams.StartsWith("<root"))//older version support
                    jobTaskParams = "<root>" + jobTaskParams + "</root>";
                XElement searchFilter = XElement.Parse(jobTaskParams).XPathSelectElement("Control[@Name=\"_findTextMessageType\"]");
                if (searchFilter != null && XUtil.HasAttribute(searchFilter, "Guid"))
                {
                    Guid _messageTypeUid = XUtil.GetAttributeValue<Guid>(searchFilter, "Guid", Guid.Empty);
                    if (!_messageTypeUid.Equals(Guid.Empty))
                        messageTypeUid = _messageTypeUid;
                }
            }
            return messageTypeUid;
        }
        #endregion
    }
}
