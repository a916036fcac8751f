/*
 * A job task that sends pending outbound prescription messages for one pharmacy clearinghouse. It
 * loads the eRxOutbound rows not yet marked processed for that clearinghouse and builds a
 * ClearinghouseProcessor from the clearinghouse record. For each row it asks the processor to
 * generate and then send the message, records the outcome on the row and its linked visit
 * medication, saves, reports progress and asks the processor to audit the send. If a row throws,
 * its failure is written through a second object context, the main context's unsaved edits are
 * discarded, and the loop moves on to the next row unless the task was cancelled.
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

    public class SendERxMessages : eRxJobTask
    {
        public SendERxMessages()
        {
        }
        /// <summary>
        /// Works on the base task's shared fields: it writes _percentCompleted and _statusMsg and
        /// reads _cancel. It returns nothing; its effects are the saved outbound rows, the visit
        /// medication statuses and the log entries.
        /// </summary>
        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, cyviRix.Prm.BusinessObject.JobHistory eo, String jobTaskParams, ILog logger)
        {
            // The context lives for the whole run and is disposed when the method exits, on both
            // the early return and normal completion.
            using (Neo.Core.ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
            {
                this._percentCompleted = 0;
                this._statusMsg = "Checking for Prescriptions to send.";

                eRxOutboundFactory eRxOutboundFactoryAsCorporate = new eRxOutboundFactory(objectContext);

                // fetch records that haven't sent yet.
                Neo.Core.IEntityObjectList<Prm.BusinessObject.eRxOutbound> eRxOutboundCollection = eRxOutboundFactoryAsCorporate.FetchEntityList(
                                        "LoadeRxOutboundMessage",
                                        new object[] { "@Processed", false, "@PharmacyClearinghouseUid", pharmacyClearinghouse.PharmacyClearinghouseUid});


                // With no rows it reports 100% and returns before any clearinghouse processor is
                // created.
                if (eRxOutboundCollection.Count == 0)
                {
                    this._percentCompleted = 100;
                    this._statusMsg = "No outbound messages found.";
                    return;
                }

                ClearinghouseProcessor pharmacyClearinghouseAssembly = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, pharmacyClearinghouse);
                int totalRecords = eRxOutboundCollection.Count;
                // _cancel is checked before each row, so a cancel stops the loop between rows and
                // leaves earlier rows saved.
                for (int i = 0; i < totalRecords && !this._cancel; i++)
                {
                    Prm.BusinessObject.eRxOutbound eRxOutbound = null;
                    try
                    {
                        eRxOutbound = eRxOutboundCollection[i];
                        // Processed is set before generation, so a saved row is never fetched
                        // again by the "@Processed false" query, whether it succeeded or failed;
                        // the catch path copies this true value into its own save as well.
                        eRxOutbound.Processed = true;
                        eRxOutbound.SendResponse = null;

                        // Passed by ref, so the processor may replace the row object that the rest
                        // of this iteration works on.
                        bool bGeneratedSuccessfully = pharmacyClearinghouseAssembly.GenerateMessage(ref eRxOutbound);

                        if (bGeneratedSuccessfully)
                        {
                            // Get the interface details.
                            XmlDocument pXMLDoc = new XmlDocument();
                            // Malformed interface XML makes LoadXml throw, which sends the row to
                            // the catch path below.
                            pXMLDoc.LoadXml(eRxOutbound.PharmacyClearinghouse.InterfaceDetails);

                            bool sentSuccessfully = pharmacyClearinghouseAssembly.SendMessage(pXMLDoc, eRxOutbound);
                            if (sentSuccessfully)
                            {
                                eRxOutbound.Successful = true;
                                // A good send marks the linked visit medication as sent;
                                // SeteRxStatus does nothing when the row has no
                                // RelVisitMedicationUid.
                                SeteRxStatus(eRxOutbound, Prm.BusinessObject.SystemGuid.eRxSentSuccessfulStatusUid);
                            }
                            else
                            {
                                eRxOutbound.Successful = false;
                                // A failed send clears the visit medication's status instead of
                                // setting a failure status, and then records a send error message.
                                SeteRxStatus(eRxOutbound,null);
                                // get return errorMessage string. 
                                eRxOutbound.SendResponse = pharmacyClearinghouseAssembly.ErrorMessage;

                                eRxOutbound.CreateSendErrorMessage();
                            }
                        }
                        else
                        {
                            // A generation failure only stores the processor's error text: the
                            // visit medication status is left alone and no send error message is
                            // created.
                            eRxOutbound.Successful = false;
                            eRxOutbound.SendResponse = pharmacyClearinghouseAssembly.ErrorMessage;

                        }

                        // it will throw exception if there's an error updating a message
                        // in such case, don't bother update the erx status.
                        eRxOutbound.Context.SaveChanges(true, eRxConstant._MaxTimeout);
                        
                        //update progress
                        this.SetProgress(i + 1, totalRecords);

                        // The audit runs only after the save succeeds, so a row whose save throws
                        // is never audited.
                        pharmacyClearinghouseAssembly.HandleSendAudit(dbContext, eRxOutbound, logger);

                    }
                    catch (Exception exp)
                    {
                        try
                        {
                            //why similar code is used
                            //when calling Model_Changed event handler inside
                            //call to save changes, it will reject
                            //all the changes.. that's why it is in 
                            //separate context 
                            using (Neo.Core.ObjectContext Neoctx = dbContext.GetObjectContext(this.GetType().ToString() + "-Exception", true, null))
                            {
                                Prm.BusinessObject.eRxOutboundFactory factory = new Prm.BusinessObject.eRxOutboundFactory(Neoctx);
                                // The row is loaded again by its key in the separate context, and
                                // the in-memory Processed and MessageSent values are copied onto
                                // it, so the saved failure keeps the progress made before the
                                // exception.
                                Prm.BusinessObject.eRxOutbound ceRxOutbound = factory.FindObject(eRxOutbound.eRxOutboundUid);
                                ceRxOutbound.Processed = eRxOutbound.Processed;
                                ceRxOutbound.MessageSent = eRxOutbound.MessageSent;
                                ceRxOutbound.Successful = false;
                                SeteRxStatus(ceRxOutbound, null);

                                // Check to see if exception is from eRxNCPDPGeneratorException
                                // so that the error message can be saved correctly
                                if (exp is Framework.eRx.eRxNCPDPGeneratorException)
                                {
                                    // Generator exceptions keep only their message text; every
                                    // other exception is stored below with its full ToString
                                    // output.
                                    ceRxOutbound.SendResponse = exp.Message;
                                }
                                else
                                {
                                    // Prefers the processor's error text, then any SendResponse
                                    // already on the row; e.g. an ErrorMessage of "Timeout" gives
                                    // "Timeout", a newline, then the exception text, and with
                                    // neither the response is the exception text alone.
                                    String exceptionMessage = "";
                                    if (!string.IsNullOrEmpty(pharmacyClearinghouseAssembly.ErrorMessage))
                                    {
                                        exceptionMessage = pharmacyClearinghouseAssembly.ErrorMessage;
                                        
                                    }
                                    else if (!eRxOutbound.IsDBNullValue("SendResponse"))
                                    {
                                        exceptionMessage = eRxOutbound.SendResponse;
                                    }
                                    if (!String.IsNullOrEmpty(exceptionMessage))
                                    {
                                        exceptionMessage += System.Environment.NewLine;
                                    }
                                    ceRxOutbound.SendResponse = exceptionMessage + exp.ToString();
                                }

                                ceRxOutbound.CreateSendErrorMessage();

                                Neoctx.SaveChanges(true, eRxConstant._MaxTimeout);
                            }
                        }
                        catch (Exception ex) //break the chain, particularly neo framework exception
                        {
                            // A failure while saving the error is only logged, so it cannot stop
                            // the loop or hide the original exception.
                            eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, ex, logger);
                        }
                        finally
                        {
                            // Discards the failed row's unsaved edits in the main context so they
                            // are not written by a later row's save, then logs the original
                            // exception.
                            objectContext.RejectChanges();

                            // log the exception
                            eRxJobUtil.LogException(this, dbContext, this.GetType().ToString(), eo.JobScheduleUid, exp, logger);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets or clears the eRxStatusUid of the visit medication linked to an outbound row; rows
        /// whose RelVisitMedicationUid is DB null are skipped.
        /// </summary>
        private void SeteRxStatus(eRxOutbound outbound, Guid? eRxStatusUid)
        {
            if (!outbound.IsDBNullValue("RelVisitMedicationUid"))
            {
                try
                {
                    Prm.BusinessObject.RelVisitMedication rvMed = outbound.RelVisitMedication;
                    if (eRxStatusUid != null)
                    {
                        rvMed.eRxStatusUid = (Guid)eRxStatusUid;
                    }
                    else
                    {
                        // A null status is written with SetProperty, which stores null in the
                        // eRxStatusUid column instead of going through the Guid-typed property.
                        rvMed.SetProperty("eRxStatusUid", null);
                    }
                    
                }
                catch (Exception exception)
                {
                    // The error is logged here and then rethrown, so the caller's catch path still
                    // handles the row as failed.
                    Util.Logging.LogError(SendERxMessages.logger, this.GetType().ToString(), exception);
                    throw;
                }
            }
        }
    }
}
