/*
 * A job task that sends pending medication history requests for one pharmacy clearinghouse. It
 * fetches the unprocessed eRxMedicationHistoryOutbound rows for the clearinghouse, and for each
 * one a ClearinghouseProcessor generates and sends the message, and the outcome and eRx status are
 * stored on the row itself before it is saved. After each row, on both success and failure,
 * UpdateeRxBenefitsDownloadStatus writes the matching medication history download status in its
 * own context. Successful sends are audited by this class through an asynchronous server task. If
 * a row throws, SaveData writes the failure through a separate context before the main context's
 * edits are rejected, and the loop then continues with the next row.
 */
using System;
using log4net;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using System.Xml;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Service;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Context;
using cyviRix.Framework.eRx;

namespace cyviRix.Framework.eRx.JobTask
{

    public class SendMedicationHistoryMessages : eRxJobTask
    {
        public SendMedicationHistoryMessages()
        {
        }
        /// <summary>
        /// Unlike the prescription task, this one does not reset _percentCompleted at the start; it
        /// sets 100% at the end, or on the early return when there is nothing to send.
        /// </summary>
        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, cyviRix.Prm.BusinessObject.JobHistory eo, String jobTaskParams, ILog logger)
        {
            using (Neo.Core.ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
            {
                eRxMedicationHistoryOutboundFactory factory = new eRxMedicationHistoryOutboundFactory((objectContext));

                // fetch records that haven't sent yet.
                Neo.Core.IEntityObjectList<Prm.BusinessObject.eRxMedicationHistoryOutbound> eRxMedicationHistoryOutboundCollection = factory.FetchEntityList(
                                        "LoadeRxMedicationHistoryOutboundMessage",
                                        new object[] { "@Processed", false, "@PharmacyClearinghouseUid", pharmacyClearinghouse.PharmacyClearinghouseUid });

                // When no rows are found it reports completion and returns before creating the
                // clearinghouse processor.
                if (eRxMedicationHistoryOutboundCollection.Count == 0)
                {
                    this._percentCompleted = 100;
                    this._statusMsg = "No medication history outbound messages found.";
                    return;
                }

                ClearinghouseProcessor pharmacyClearinghouseAssembly = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, pharmacyClearinghouse);
                int totalRecords = eRxMedicationHistoryOutboundCollection.Count;
                // A set _cancel ends the loop between rows; the final status lines below still run
                // after a cancel.
                for (int i = 0; i < totalRecords && !this._cancel; i++)
                {
                    eRxMedicationHistoryOutbound erxOutbound = null;
                    try
                    {
                        erxOutbound = eRxMedicationHistoryOutboundCollection[i];
                        // Marking the row processed up front keeps it out of later "@Processed
                        // false" fetches once it is saved, whether the send worked or not.
                        erxOutbound.Processed = true;
                        erxOutbound.SendResponse = null;

                        bool bGeneratedSuccessfully = pharmacyClearinghouseAssembly.GenerateMessage(ref erxOutbound);

                        if (bGeneratedSuccessfully)
                        {
                            // Get the interface details.
                            XmlDocument pXMLDoc = new XmlDocument();
                            // Malformed interface XML makes LoadXml throw, which moves the row to
                            // the catch path.
                            pXMLDoc.LoadXml(erxOutbound.PharmacyClearinghouse.InterfaceDetails);

                            bool sentSuccessfully = pharmacyClearinghouseAssembly.SendMessage(pXMLDoc, erxOutbound);
                            if (sentSuccessfully)
                            {
                                erxOutbound.Successful = true;
                                // On success the status is stored directly on the outbound row,
                                // since medication history rows carry their own eRx status.
                                erxOutbound.eRxStatusUid = Prm.BusinessObject.SystemGuid.eRxSentSuccessfulStatusUid;
                            }
                            else
                            {
                                erxOutbound.Successful = false;
                                // A failed send clears the status relation and stores the
                                // processor's error text before the send error message is created.
                                erxOutbound.eRxStatus = null;
                                // get return errorMessage string. 
                                erxOutbound.SendResponse = pharmacyClearinghouseAssembly.ErrorMessage;

                                erxOutbound.CreateSendErrorMessage();
                            }
                        }
                        else
                        {
                            // A generation failure keeps the current status and stores only the
                            // processor's error text; no send error message is created.
                            erxOutbound.Successful = false;
                            erxOutbound.SendResponse = pharmacyClearinghouseAssembly.ErrorMessage;

                        }

                        // it will throw exception if there's an error updating a message
                        // in such case, don't bother update the eMedHx status.
                        erxOutbound.Context.SaveChanges(true, eRxConstant._MaxTimeout);

                        //update progress
                        this.SetProgress(i + 1, totalRecords);

                        // Both calls run only after a successful save. The audit returns early
                        // unless Successful is true, while the download status update runs for
                        // every saved row.
                        HandleSendAudit(dbContext, erxOutbound, eo, logger);
                        
                        // when error returned from PMS 
                        // update status to DownloadError
                        UpdateeRxBenefitsDownloadStatus(dbContext, erxOutbound, logger);
                    }
                    catch (Exception exp)
                    {
                        // SaveData must run before RejectChanges, because it copies Processed,
                        // MessageSent, SendResponse and Successful from the in-memory row, and
                        // rejecting first would discard those edits.
                        SaveData(dbContext, erxOutbound, logger);
                        objectContext.RejectChanges();
                        eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, exp, logger);
                    }
                }

                // Reached after the loop ends, including after a cancel, so this message does not
                // prove that every row was sent.
                this._percentCompleted = 100;
                this._statusMsg = "All Pending medication history message Sent!";
            }
        }
        #region Application.Transaction for eMedHx status
        /// <summary>
        /// Save exception message to eRxOutbound record.
        /// This action will occur for any exception received while
        /// Sending eRx message. This code will be executed when an exception occurs.
        /// </summary>
        /// <param name="erxOutbound">erxOutbound message</param>
        /// <param name="logger">logger</param>
        private void SaveData(IDBContext dbContext, eRxMedicationHistoryOutbound erxOutbound, ILog logger)
        {
            try
            {
                // Uses a separate context named with an "-Exception" suffix so the failure can be
                // saved without the main context's pending, failed edits.
                using (Neo.Core.ObjectContext Neoctx = dbContext.GetObjectContext(this.GetType().ToString() + "-Exception", true, null))
                {
                    Prm.BusinessObject.eRxMedicationHistoryOutboundFactory factory = new Prm.BusinessObject.eRxMedicationHistoryOutboundFactory(Neoctx);
                    // The row is loaded again by its key in the separate context; the in-memory
                    // row is only read for the values copied below.
                    Prm.BusinessObject.eRxMedicationHistoryOutbound erxMedHOutbound = factory.FindObject(erxOutbound.eRxMedicationHistoryOutboundUid);
                    erxMedHOutbound.Processed = erxOutbound.Processed;
                    erxMedHOutbound.Successful = false;
                    erxMedHOutbound.eRxStatus = null;

                    erxMedHOutbound.MessageSent = erxOutbound.MessageSent;
                    // SendResponse is copied unchanged, so no exception text is added to it here;
                    // the exception itself is only logged by the caller.
                    erxMedHOutbound.SendResponse = erxOutbound.SendResponse;

                    erxMedHOutbound.CreateSendErrorMessage();

                    Neoctx.SaveChanges(true, eRxConstant._MaxTimeout);
                }
            }
            catch (Exception e)
            {
                // A failure while saving is logged and swallowed, so the download status update
                // below still runs.
                eRxJobUtil.LogException(this, (this.GetType().ToString() + "-Exception"), e, logger);
            }

            // when error returned from PMS 
            // update status to DownloadError
            UpdateeRxBenefitsDownloadStatus(dbContext, erxOutbound, logger);
        }

        /// <summary>
        /// update eRxStatus to Medication Download error
        /// </summary>
        private void UpdateeRxBenefitsDownloadStatus(IDBContext dbContext, eRxMedicationHistoryOutbound erxOutbound, ILog logger)
        {
            // A null row, which happens when fetching it from the list throws, skips the update.
            if (erxOutbound != null)
            {
                try
                {
                    using (Neo.Core.ObjectContext objectContext =
                        dbContext.GetObjectContext(this.GetType().ToString(), true, null))
                    {
                        // The in-memory Successful flag picks the status: true gives download in
                        // progress, false gives download completed with error.
                        Guid status = erxOutbound.Successful ? SystemGuid.eRxDownloadInProgressStatusUid : SystemGuid.eRxDownloadCompletedWithErrorStatusUid;
                        
                        // True only when eMedHxSource is set and is not exactly "SureScripts";
                        // e.g. "SureScripts" gives false, a DB null value gives false, and any
                        // other value gives true.
                        bool isGenericErxeMedHxRequest = !(erxOutbound.IsDBNullValue("eMedHxSource") || erxOutbound.eMedHxSource.Equals("SureScripts"));

                        // A DB null SendResponse is passed as an empty string, so the status
                        // update always gets a non-null message.
                        eRxMessageXML.UpdateeRxMedicationHistoryDownloadStatus(
                            objectContext, 
                            erxOutbound.PatientUid, 
                            erxOutbound.ProviderUid,
                            status,
                            erxOutbound.OrderNumber,
                            erxOutbound.OrderDateTime,
                            erxOutbound.RequestDateFrom,
                            erxOutbound.RequestDateTo,
                            isGenericErxeMedHxRequest,
                            (erxOutbound.IsDBNullValue("SendResponse") ? String.Empty:erxOutbound.SendResponse));

                        // This save is committed on its own, separate from the outbound row's
                        // save.
                        objectContext.SaveChanges(true, eRxConstant._MaxTimeout);
                    }
                }
                catch (Exception e)
                {
                    // Errors are logged and not rethrown, so a failed status update never ends the
                    // job loop.
                    eRxJobUtil.LogException(this, (this.GetType().ToString() + "-Exception"), e, logger);
                }
            }
        }
        
        #endregion

        /// <summary>
        /// Virtual, so a subclass can replace how a send is audited. It queues the audit entry
        /// instead of writing it in this job's own context.
        /// </summary>
        public virtual void HandleSendAudit(IDBContext dbContext, Prm.BusinessObject.eRxMedicationHistoryOutbound erxOutbound, cyviRix.Prm.BusinessObject.JobHistory eo, ILog logger)
        {
            // Only rows with Successful set to true are audited; a null row, a DB null flag or a
            // false flag returns at once.
            if (erxOutbound == null || erxOutbound.IsDBNullValue("Successful") || !erxOutbound.Successful)
            {
                return;
            }
            try
            {
                String szDescription = String.Format(
                    "Send medication history request(s): Provider:{0}, Patient:{1}, Request date:",
                        erxOutbound.Provider.Person.FullName,
                        erxOutbound.Patient.Person.FullName);

                // Each DB null request date is shown as "not specified"; with both dates unset and
                // no consent the text ends "Request date:not specified to not specified, Patient
                // consent:no".
                String dateTime = "not specified";
                if (!erxOutbound.IsDBNullValue("RequestDateFrom"))
                {
                    dateTime = erxOutbound.RequestDateFrom.ToShortDateString();
                }
                szDescription += dateTime + " to ";

                dateTime = "not specified";
                if (!erxOutbound.IsDBNullValue("RequestDateTo"))
                {
                    dateTime = erxOutbound.RequestDateTo.ToShortDateString();
                }
                szDescription += dateTime + ", Patient consent:";
                
                String patientConsent = "no";
                // Consent reads "yes" only when the value is present and true; DB null and false
                // both give "no".
                if (!erxOutbound.IsDBNullValue("PatientConsent") && erxOutbound.PatientConsent == true)
                {
                    patientConsent = "yes";
                }
                szDescription += patientConsent;

                // The audit date is the current UTC time formatted by ToString, so its format
                // follows the current culture.
                String szXMLData = String.Format(
                    "<audit date = '{0}'><eRxMedicationHistoryOutbound><sent primaryKey='{1}'/></eRxMedicationHistoryOutbound></audit>",
                    DateTime.Now.ToUniversalTime().ToString(),
                    erxOutbound.eRxMedicationHistoryOutboundUid.ToString());

                Guid lastModifiedByUid = erxOutbound.LastModifiedByUid;
                
                // The audit gets a new DBContext for the same server and database, so it does not
                // depend on this job's context.
                DBContext auditContext = new DBContext(dbContext.Server, dbContext.Database);
                ServiceTaskManager serviceTaskManager = new ServiceTaskManager();
                // The arguments are passed by position to the task built from the Auditing type:
                // machine name, description, the "sendrxh" code, patient, XML data and last
                // modifier.
                serviceTaskManager.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName, new object[] { Environment.MachineName, szDescription, 
                    "sendrxh", erxOutbound.PatientUid, szXMLData, lastModifiedByUid }, true, auditContext);
            }
            catch (Exception ex) //break the chain, particularly neo framework exception
            {
                // An audit failure is logged against the job schedule and swallowed, so it cannot
                // fail a row that was already saved.
                eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, ex, logger);
            }

        }
    }
}
