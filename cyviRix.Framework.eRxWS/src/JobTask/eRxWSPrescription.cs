/*
 * Sends pending prescription messages for one pharmacy clearinghouse. It fetches the messages not
 * yet processed, hands them to the inherited ProcessMessage, then clears the schedule's
 * LastErrorDate and saves through the job history context. The _percentCompleted and _statusMsg
 * fields report progress. A failure at any step rolls back unsaved job history edits and logs the
 * error instead of throwing.
 */
using System;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRxWS.JobTask
{
    public class eRxWSPrescription : eRxWSProcessMessage<eRxWSPrescription>
    {
        public eRxWSPrescription()
        {
        }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam)
        {
            try
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info("Starting eRxWSPrescription job.");
                }

                this._percentCompleted = 0;
                this._statusMsg = "Checking for prescription message to send.";


                // This context only serves the message fetch and is disposed before the schedule
                // change is saved through eo.Context, which is a separate context.
                using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
                {
                    VieweRxWSMessagesToSendFactory ftr = new VieweRxWSMessagesToSendFactory(objectContext);
                    // Parameters go as alternating name and value pairs, and the zero is cast to
                    // short so the boxed value is a short rather than an int.
                    IEntityObjectList<VieweRxWSMessagesToSend> objectList = ftr.FetchEntityList("LoadeRxWSMessagesToSend",
                        new object[] { "@eRxWSPharmacyClearinghouseUid", pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, "@processed", (short)0 });
                    // With nothing to send, it returns before LastErrorDate is cleared or anything
                    // is saved.
                    if (objectList.Count == 0)
                    {
                        this._percentCompleted = 100;
                        this._statusMsg = "No prescription message found.";
                        return;
                    }

                    ProcessMessage(dbContext, eo, objectList);
                }

                this._percentCompleted = 100;
                this._statusMsg = "Processing Complete!";
                // Clearing LastErrorDate stops eRxWSJobMonitor from sending a failure notification
                // for this schedule on its next runs.
                eo.JobSchedule.SetProperty("LastErrorDate", null);
                eo.Context.SaveChanges(true, 1800, null, null);

            }
            catch (Exception ex)
            {
                // Pending edits are rolled back before logging, so a partly finished run is never
                // saved.
                if (eo.Context.HasChanges)
                {
                    eo.Context.RejectChanges();
                }
                eRxWSException.LogException(dbContext, this.GetType().ToString(), eo.JobScheduleUid, ex, logger);
            }
            finally
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info("Finished eRxWSPrescription job.");
                }

            }
        }
    }
}
