/*
 * Base for jobs that generate and transmit queued eRxWS messages. StartJob finds one active
 * pharmacy clearinghouse and hands it, with the parsed job parameters, to the derived
 * ProcessJobTask; ProcessMessage is the shared per-message loop. For each message, GenerateMessage
 * and TransmitMessage resolve the configured generator and transmission by type name, and each
 * first records a processing status through UpdateProcessed. A failure in either step produces a
 * response and deletes the queued message. Changes are saved per message, so one bad message does
 * not undo the others.
 */
using System;
using System.Linq;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Database;

using cyviRix.Framework.eRxWS.Interface;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using log4net;
using System.Data;

namespace cyviRix.Framework.eRxWS.JobTask
{
    /// <summary>
    /// Base job task that generates and transmits pending eRxWS messages.
    /// </summary>
    public abstract class eRxWSProcessMessage<T> : JobBase where T : class
    {
        public eRxWSProcessMessage() : base()
        { }

        public override void StartJob(JobHistory eo, cyviRix.Framework.Interfaces.IDBContext dbContext, string sParams)
        {
            // The schedule name labels every log line and exception for this run.
            string jobTaskName = eo.JobSchedule.Name;
            try
            {
                if (logger.IsInfoEnabled) { logger.Info(string.Format("Starting {0} Job.", jobTaskName)); }

                // grab the clearinghouse from db
                using (ObjectContext objectContext = dbContext.GetObjectContext("jobTaskName", true))
                {
                    this._percentCompleted = 0;
                    this._statusMsg = string.Format("Checking for {0} message to process.", jobTaskName);

                    // only active clearinghouses
                    DynamicQualifier qualifierPC = new DynamicQualifier();
                    qualifierPC.AppendCondition("Inactive", false);

                    // grab a pc to process
                    ListeRxWSPharmacyClearinghouseFactory oRWSPharmacyClearinghouseFactory = new ListeRxWSPharmacyClearinghouseFactory(objectContext);

                    FetchSpecification fetchSpec = new FetchSpecification(oRWSPharmacyClearinghouseFactory.EntityMap);
                    // Only the first active clearinghouse is fetched, and ProcessJobTask receives
                    // that single row.
                    fetchSpec.FetchLimit = 1;
                    fetchSpec.Qualifier = qualifierPC.Qualifer;
                    ListeRxWSPharmacyClearinghouse eRxWSPharmacyClearinghouse = oRWSPharmacyClearinghouseFactory.FindFirst(fetchSpec);
                    // With no active clearinghouse the job ends at 100 percent without saving or
                    // clearing LastErrorDate.
                    if (eRxWSPharmacyClearinghouse == null)
                    {
                        this._percentCompleted = 100;
                        this._statusMsg = "No active Pharmacy Clearinghouse found.";

                        return;
                    }
                    eRxWSJSMethodParam oMethodParam = new eRxWSJSMethodParam(sParams);
                    ProcessJobTask(dbContext, eRxWSPharmacyClearinghouse, eo, oMethodParam);

                    this._percentCompleted = 100;
                    this._statusMsg = "All Pending Message Processed!";

                    // This runs only if ProcessJobTask returns normally; an exception skips the
                    // save and goes straight to logging.
                    eo.JobSchedule.SetProperty("LastErrorDate", null);
                    eo.Context.SaveChanges(true);
                }
            }
            catch (Exception oEx)
            {
                // log the error
                eRxWSException.LogException(dbContext, jobTaskName, eo.JobScheduleUid, oEx, logger);
            }
            finally
            {
                if (logger.IsInfoEnabled) { logger.Info(string.Format("Finished {0}.", jobTaskName)); }
            }

            return;
        }
        protected abstract void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam);
        
        
        #region Methods for processing messageToSend
        /// <summary>
        /// Walks the list from the last index to the first, handling each message in its own try
        /// block, so an exception on one message is logged and the loop moves on to the next.
        /// </summary>
        protected virtual void ProcessMessage(IDBContext dbContext, JobHistory eo, IEntityObjectList<VieweRxWSMessagesToSend> messageToSendList)
        {
            IeRxWSInterfaceDetails oeRxWSInterfaceDetails;
            string errorMessage = string.Empty;

            int totalItems = messageToSendList.Count;
            int itemsCompleted = 0;
            
            for (int i = messageToSendList.Count - 1; i >= 0; i--)
            {
                try
                {
                    // The list is filtered with OfType and indexed on each pass, and a null result
                    // is skipped. The continue also skips SetProgress, so progress can stay below
                    // 100 until StartJob sets it.
                    VieweRxWSMessagesToSend oeRxWSMessagesToSend = messageToSendList.OfType<VieweRxWSMessagesToSend>().ElementAtOrDefault(i);
                    if (oeRxWSMessagesToSend == null)
                        continue;
                    
                    string messageID = string.Empty;
                    string requestDate = string.Empty;
                    string generatedMessage = string.Empty;
                    // Interface details are rebuilt for every message, with the MessagingService
                    // URL type and the message's own translator and details.
                    oeRxWSInterfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(oeRxWSMessagesToSend.InterfaceDetailsAQN, new object[] {UrlType.MessagingService, 
                                                                                                                                                oeRxWSMessagesToSend.TranslatorAQN,
                                                                                                                                                oeRxWSMessagesToSend.InterfaceDetails });

                    // Transmission runs only after a successful generation. Each step resets
                    // errorMessage before it runs, so it holds the text from whichever step
                    // failed.
                    bool bSuccess = GenerateMessage(dbContext, oeRxWSInterfaceDetails, oeRxWSMessagesToSend, ref errorMessage, out messageID, out requestDate, out generatedMessage);
                    if (bSuccess)
                    {
                        bSuccess = TransmitMessage(dbContext, oeRxWSInterfaceDetails, oeRxWSMessagesToSend, messageID, requestDate, generatedMessage, ref errorMessage);
                    }
                    // On failure the error is logged, a response is built from ResponseXMLAQN with
                    // an empty string as its fifth argument, and Utils.eRxWSMessage_Delete is
                    // called with the response's MessageID and acknowledgement.
                    if (!bSuccess)
                    {
                        eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid, errorMessage, logger);
                        IeRxWSResponseXML oeRxWSResponseXML;
                        try
                        {
                            oeRxWSResponseXML = eRxWSInterface.CreateIeRxWSResponseXML(oeRxWSInterfaceDetails.ResponseXMLAQN);
                            string oResourceAck;
                            oResourceAck = oeRxWSResponseXML.Response(dbContext, oeRxWSInterfaceDetails, oeRxWSMessagesToSend, generatedMessage, string.Empty, logger);
                            Utils.eRxWSMessage_Delete(dbContext, oeRxWSMessagesToSend, oeRxWSResponseXML.MessageID, oResourceAck, false, logger);
                        }
                        finally
                        {
                            oeRxWSResponseXML = null;
                        }
                    }

                    // Saving after each message commits that message's changes before the next one
                    // starts.
                    if (eo.Context.HasChanges)
                    {
                        eo.Context.SaveChanges(true);
                    }
                }
                catch (Exception oEx)
                {
                    // Pending changes from the failed message are rejected so they are not
                    // committed with the next message's save.
                    if (eo.Context.HasChanges)
                    {
                        eo.Context.RejectChanges();
                    }
                    eRxWSException.LogException(dbContext, this.GetType().ToString(), eo.JobScheduleUid, oEx, logger);
                }
                
                SetProgress(++itemsCompleted, totalItems);
            }
        }

        /// <summary>
        /// Records status 200 for the message before creating the generator, and copies the
        /// generator's ErrorMessage only on a false result. If the generator cannot be created or
        /// it throws, the exception reaches ProcessMessage's catch with status 200 already stored.
        /// </summary>
        protected virtual bool GenerateMessage(IDBContext dbContext, IeRxWSInterfaceDetails interfaceDetails, VieweRxWSMessagesToSend messageToSend, ref string errorMessage, out string messageID, out string requestDate, out string generatedMessage)
        {
            bool bSuccess = false;
            UpdateProcessed(dbContext, messageToSend.eRxWSMessageUid, 200);
            errorMessage = string.Empty;
            IeRxWSGenerator oeRxWSGenerator;
            try
            {
                oeRxWSGenerator = eRxWSInterface.CreateIeRxWSGenerator(messageToSend.GeneratorAQN);
                bSuccess = oeRxWSGenerator.eRxWSGenerateMessage(dbContext, interfaceDetails, messageToSend, logger, out messageID, out requestDate, out generatedMessage);
                if (!bSuccess)
                {
                    errorMessage = oeRxWSGenerator.ErrorMessage;
                }
            }
            finally
            {
                oeRxWSGenerator = null;
            }
            
            return bSuccess;
        }

        /// <summary>
        /// Follows the same pattern as GenerateMessage, with status 300 and the transmission
        /// resolved from TransmissionAQN, so the stored status shows the last step a message
        /// reached.
        /// </summary>
        protected virtual bool TransmitMessage(IDBContext dbContext, IeRxWSInterfaceDetails interfaceDetails, VieweRxWSMessagesToSend messageToSend,
                                                        string messageID, string requestDate, string generatedMessage, ref string errorMessage)
        {
            bool bSuccess = false;
            UpdateProcessed(dbContext, messageToSend.eRxWSMessageUid, 300);
            errorMessage = string.Empty;
            IeRxWSTransmission oeRxWSTransmission;
            try
            {
                oeRxWSTransmission = eRxWSInterface.CreateIeRxWSTransmission(messageToSend.TransmissionAQN);
                bSuccess = oeRxWSTransmission.eRxWSTransmitMessage(dbContext, interfaceDetails, messageToSend, messageID, requestDate, generatedMessage, logger);
                if (!bSuccess)
                {
                    errorMessage = oeRxWSTransmission.ErrorMessage;
                }
            }
            finally
            {
                oeRxWSTransmission = null;
            }
            
            return bSuccess;
        }

        protected void SetProgress(int itemsCompleted, int totalItems)
        {
            if (totalItems == 0) return;

            // Integer division: 2 of 3 gives 66, and a zero total returns early.
            this._percentCompleted = 100 * itemsCompleted / totalItems;
            this._statusMsg = string.Format("{0} of {1} items completed.", itemsCompleted, totalItems);
        }
        /// <summary>
        /// Runs the UpdateeRxWSMessageProcessStatus stored procedure with up to five attempts, each
        /// in a fresh object context. Utils.HandleRetry decides from the exception and the attempt
        /// number whether to try again, and a false answer rethrows. If it approves all five
        /// failures, the loop ends without an exception and without the update.
        /// </summary>
        protected void UpdateProcessed(IDBContext dbContext, Guid eRxWSMessageUid, short processed)
        {
            for (int retryCount = 0; retryCount < 5; retryCount++)
            {
                using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
                {
                    try
                    {
                        // call UpdateeRxWSMessageProcessStatus procedure to record the message process status
                        DbObjectContextCommand dbCommand = new DbObjectContextCommand("UpdateeRxWSMessageProcessStatus");
                        { dbCommand.CommandType = CommandType.StoredProcedure;}
                        { dbCommand.Timeout = 1800;}
                        dbCommand.AddParameter("@eRxWSMessageUid", eRxWSMessageUid);
                        dbCommand.AddParameter("@Processed", processed);

                        objectContext.ExecuteNonQuery(dbCommand);
                        // Leaves the retry loop after the first successful execution.
                        break;
                    }
                    catch (Exception e)
                    {
                        if (!Utils.HandleRetry(e, retryCount))
                        {
                            throw;
                        }
                    }
                }
            }
        }
        #endregion
    }
}
