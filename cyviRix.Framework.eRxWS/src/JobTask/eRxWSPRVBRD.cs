/*
 * Job task that sends eRxWS job failure notifications. It sets progress to zero, passes the raw
 * method parameter string and the logger to
 * eRxWSJobScheduleExceptionLogging.JobFailureNotification, and then reports 100 percent with a
 * completion message. An exception from the notification call propagates before the completion
 * status is set.
 */
using Neo.Core;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
using cyviRix.Framework.eRxWS.Interface;
using log4net;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxWS.Generator;

namespace cyviRix.Framework.eRxWS.JobTask
{
    /// <summary>
    /// The job task that sends eRxWS job failure notifications.
    /// </summary>
    public class eRxWSPRVBRD : eRxWSJobTask
    {
        public eRxWSPRVBRD()
            : base()
        { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            this._percentCompleted = 0;
            this._statusMsg = "Checking for eRxWS error to send.";

            eRxWSJobScheduleExceptionLogging oJobFaiureNotify = new eRxWSJobScheduleExceptionLogging();
            oJobFaiureNotify.JobFailureNotification(dbContext, oMethodParam.MethodParam, logger);
            
            this._percentCompleted = 100;
            this._statusMsg = "Processing Complete!";
        }
    }
}
