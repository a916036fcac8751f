/*
 * Base class for eRxWS jobs that need a pharmacy clearinghouse. StartJob loads the clearinghouse
 * and ends at 100% when none is found. Otherwise it parses the job's parameter string into
 * eRxWSJSMethodParam and hands both to the subclass's ProcessJobTask. After a run without
 * exceptions, it clears the schedule's LastErrorDate and saves the job history context. Subclasses
 * report progress through SetProgress and fetch message types with LoadeRxWSMessageType. Any
 * exception is logged against the schedule instead of propagating.
 */
using System;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRxWS.JobTask
{
    public abstract class eRxWSJobTask : JobBase
    {
        protected const string sStartTime = " 12:00 PM";
        /// <summary>
        /// Runs inside StartJob's try block, so an exception thrown here is logged with the
        /// schedule uid and LastErrorDate is left as it was.
        /// </summary>
        protected abstract void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, log4net.ILog logger);

        
        public eRxWSJobTask()
        {
        }

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            // Read before the try so the catch and finally blocks can put the job name in their
            // log messages.
            string strJobName = eo.JobSchedule.Name;
            try
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info(String.Format("Starting {0} Job", strJobName));
                }

                using (ObjectContext objectContext = dbContext.GetObjectContext("jobTaskName", true, null))
                {
                    this._percentCompleted = 0;
                    this._statusMsg = String.Format("Checking for {0} message to process.", strJobName);

                    // A null result from this named object-graph fetch is treated as having no
                    // clearinghouse to work with.
                    ListeRxWSPharmacyClearinghouse pharmacyClearinghouse = objectContext.FetchObjectGraph<ListeRxWSPharmacyClearinghouse>("LoadeRxWSPharmacyClearinghouse", new object[0]);
                    if (pharmacyClearinghouse == null)
                    {
                        this._percentCompleted = 100;
                        this._statusMsg = "No active Pharmacy Clearinghouse found.";
                        return;
                    }

                    // Parsing happens inside the try, so bad parameter XML is logged like any
                    // other job failure.
                    eRxWSJSMethodParam oMethodParam = new eRxWSJSMethodParam(sParams);
                    ProcessJobTask(dbContext, pharmacyClearinghouse, eo, oMethodParam, logger);

                    this._percentCompleted = 100;
                    this._statusMsg = "All Pending Message Processed!";
                    // Clearing LastErrorDate marks the run as successful, which keeps
                    // eRxWSJobMonitor from sending a failure notification for it. The save goes
                    // through eo.Context, not the local objectContext.
                    eo.JobSchedule.SetProperty("LastErrorDate", null);
                    eo.Context.SaveChanges(true, 1800, null, null);
                }
            }
            catch (Exception ex)
            {
                eRxWSException.LogException(dbContext, strJobName, eo.JobScheduleUid, ex, logger);
            }
            finally
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info(String.Format("Finished {0}", strJobName));
                }
            }
        }

        /// <summary>
        /// Integer division truncates: 1 of 3 gives 33 and 2 of 3 gives 66. A zero total leaves
        /// progress unchanged and avoids dividing by zero.
        /// </summary>
        protected void SetProgress(int itemsCompleted, int totalItems)
        {
            if (totalItems == 0)
            {
                return;
            }

            _percentCompleted = (100 * itemsCompleted) / totalItems;
            _statusMsg = String.Format("{0} of {1} items completed.", itemsCompleted, totalItems);
        }

        /// <summary>
        /// Passes the clearinghouse uid and message type uid as named parameters. Because the
        /// result is cast with as, a list of another type comes back null.
        /// </summary>
        protected IEntityObjectList<VieweRxWSMessageType> LoadeRxWSMessageType(ObjectContext objectContext, ListeRxWSPharmacyClearinghouse pch, Guid eRxWSMessageTypeUid)
        {
            return objectContext.FetchEntityList("LoadeRxWSVieweRxWSMessageType",
                new object[] { "@eRxWSPharmacyClearinghouseUid", pch.eRxWSPharmacyClearinghouseUid, "@eRxWSMessageTypeUid", eRxWSMessageTypeUid })
                as IEntityObjectList<VieweRxWSMessageType>;
        }
    }
}
