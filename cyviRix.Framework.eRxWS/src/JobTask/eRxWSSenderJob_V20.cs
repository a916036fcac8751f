/*
 * Extends eRxWSSenderJob with a queued send flow. Start parses the same parameters, and the
 * SendMessage override then prepares each ready message in its own object context. For each
 * message it records the attempt, sets an exponential retry delay, builds the message through
 * HandleOutboundMessage_Generate and leaves it in Processing status rather than sending it.
 * UpdateForeignObjects then settles messages already in Transmitted or TransmissionFailed status,
 * runs the success or failure hooks and moves them to Successful or Failed. A failure on one
 * message is recorded on that message and in _errors, and the loop continues with the next
 * message.
 */
using System;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.InterfaceEngine.DralanoVault;
using cyviRix.Framework.Util;
using cyviRix.JobEngine.CustomAttributes;
using ApplicationServer.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;




namespace cyviRix.Framework.eRxWS.JobTask
{
    [JobFactory(typeof(FrameworkBO.Util.DependencyResolver.DependencyInjectionJobFactory))]
    public class eRxWSSenderJob_V20 : eRxWSSenderJob
    {
        public eRxWSSenderJob_V20(IAppServerDbContext dbContextProvider, ICorepointSenderFactory corepointSenderFactory)
            : base(dbContextProvider, corepointSenderFactory)
        { }

        #region AppServerJob

      

        public override void Start(global::ApplicationServer.Interfaces.Jobs.IJobHost jobHost)
        {
            lock (this)
            {
                // Clear errors
                _errors = string.Empty;

                // Acquire dbcontext 
                _dbContext = this._dbContextProvider.DBContext;

                if (!Utils.IsPharmacyClearinghouseEnabled(_dbContext, this.GetType().ToString()))
                {
                    jobHost.StatusPercentComplete = 100;
                    jobHost.StatusMessage = "No active Pharmacy Clearinghouse found.";
                    return;
                }

                Utils.FromJSMethodParam(jobHost.JobParams, out _messageTypeUid,
                                                            out _clientIDOverride,
                                                            out _machineIDOverride,
                                                            out _inboundConnectionIDOverride,
                                                            out _usernameOverride,
                                                            out _passwordOverride,
                                                            out _jobID);

                // Process Outbound eRx Messages
                this.SendMessages(_dbContext);

                // This runs after sending, inside the same lock and on the same _dbContext, and it
                // finds messages only through the status-based queries in UpdateForeignObjects.
                this.UpdateForeignObjects(_dbContext);
            }

            // Did any part of the above throw an exception, if so, then bubble it up
            if (!String.IsNullOrEmpty(_errors))
            {
                throw new Exception(_errors);
            }
        }

        #endregion


        protected override void SendMessage(IDBContext dbContext, IEntityObjectList<ViewTransmissionOutbound_ReadyToSend> outbounds)
        {
            // The uid is kept outside the try so the catch block can name and reload the message
            // that failed.
            Guid outboundUid = Guid.Empty;

            foreach (ViewTransmissionOutbound_ReadyToSend obUid in outbounds)
            {
                outboundUid = obUid.TransmissionOutboundUid;

                try
                {
                    // A fresh context for each message keeps one message's failure from undoing
                    // the saved state of the others.
                    using (ObjectContext oc = dbContext.GetObjectContext("DralanoVaultSenderJob.DralanoVaultSenderJob", true))
                    {
                        // Refresh against the TransmissionOutbound. We didnt want to implement DralanoVault outbound transmission methods into the 
                        // ViewTransmissionOutbound object.
                        var outboundMsg = new TransmissionOutboundFactory(oc).FindFirst("TransmissionOutboundUid = {0}", outboundUid);

                        // Update LastTransmissionAttempt time
                        outboundMsg.LastTransmissionAttempt = DateTime.Now;

                        // The delay doubles with each earlier attempt and uses the count before it
                        // is incremented: 0 attempts gives 1 minute, 3 gives 8 minutes, and from
                        // 20 attempts on the delay stays at 2^20 = 1048576 minutes.
                        int icreasePowerOfMinutes = (int)Math.Pow(2, Math.Min(outboundMsg.NumberOfTransmissionAttempts, 20));
                        outboundMsg.NumberOfTransmissionAttempts += 1;
                        outboundMsg.NextSendAttempt = DateTime.Now.AddMinutes(icreasePowerOfMinutes);


                        // Update everything
                        oc.SaveChanges();

                        // Build the outbound message
                        HandleOutboundMessage_Generate(dbContext, oc, outboundMsg);

                        // Default to Processing While it Sits in the Queue for Send
                        outboundMsg.Status = TransmissionOutboundBase.Statuss.Processing;

                        // The attempt bookkeeping was saved before generation, so it persists even
                        // if HandleOutboundMessage_Generate throws, while Processing and the
                        // cleared LastError are saved only after generation succeeds.
                        outboundMsg.LastError = null;

                        // Update everything
                        oc.SaveChanges();
                    }
                }
                catch (Exception ex)
                {
                    // The per-message context has already been disposed when this runs, so the
                    // failed message is reloaded in a new context.
                    using (ObjectContext oc = dbContext.GetObjectContext("DataExchangeJob.SendLiveMessagesErrorContext", true))
                    {

                        // Add this exception message to the error logging
                        string errMsg = AppendExceptionMessages(ex);
                        // Appending to _errors makes Start throw after the whole list has been
                        // processed.
                        this._errors += errMsg;

                        // Log exception
                        var logMsg = string.Format("Exception processing outbound message. TransmissionOutboundUid = {0}. Exception: {1}\n",
                                outboundUid, errMsg);
                        cyviRix.Framework.Util.Logging.LogException(DralanoVaultSenderJob.logger, logMsg, ex);

                        // Update outbound message status to failed
                        var exceptionMsg = string.Format("Exception processing outbound message. Exception: {0}\n", errMsg);

                        // Add stack trace for more details when viewing in the GUI
                        if (!String.IsNullOrEmpty(ex.StackTrace))
                        {
                            exceptionMsg += "\n\nStack Trace:\n" + ex.StackTrace;
                        }

                        var outboundMsg = new TransmissionOutboundFactory(oc).FindObject(outboundUid);
                        // When FindObject finds nothing, the status update is skipped but the
                        // failure hook below still runs.
                        if (outboundMsg != null)
                        {
                            outboundMsg.Status = TransmissionOutboundBase.Statuss.Failed;
                            outboundMsg.LastError = exceptionMsg;

                            // Save Everything
                            oc.SaveChanges();
                        }

                        //
                        // Perform any Foreign Object cleanup needed
                        //
                        try
                        {
                            // The hook runs in its own try, so an error inside it is only logged
                            // and does not stop the remaining messages.
                            UpdateForeignObjectsForFailure(dbContext, outboundUid, ex);
                        }
                        catch (Exception ex2)
                        {
                            var logMsg2 = string.Format("Exception calling UpdateForeignObjectsForFailure() for TransmissionOutboundUid = {0}.\n", outboundUid);
                            Framework.Util.Logging.LogException(DralanoVaultSenderJob.logger, logMsg2, ex2);
                        }
                    }
                }
            }

        }


        protected void UpdateForeignObjects(IDBContext dbContext)
        {
                //
                // Process Successful Outbound Messages
                //
                using (ObjectContext oc = dbContext.GetObjectContext("eRxWSSenderJob.UpdateForeignObjects(success)", true))
                {
                    // Both passes use the same procedure, and only @transmittedStatus differs;
                    // this pass selects Transmitted messages.
                    var outboundList = oc.FetchEntityListWithTimeout("LoadeRxWSMessageTransmitted",
                                                                    1800,
                                                                    new object[]
                            {
                                "@transmittedStatus", (int) TransmissionOutboundBase.Statuss.Transmitted,
                                "@eRxWSMessageTypeUid", MessageTypeUid,
                                "@fetchSendLimit", _fetchSendLimit
                            }
                    
                        ) as IEntityObjectList<TransmissionOutbound>;

                    // Each message's status is saved by SetStatus in its own context, so earlier
                    // updates stay saved if a later message throws.
                    foreach (TransmissionOutbound outbound in outboundList)
                    {
                        // Do any child class Foreign Object processing
                        UpdateForeignObjectsForSuccess(dbContext, outbound.TransmissionOutboundUid);

                        // Update TransmissionOutbound_Extension.Status as read to be archived
                        SetStatus(dbContext, outbound.TransmissionOutboundUid, TransmissionOutboundBase.Statuss.Successful);
                    }
                }

                //
                // Process Failed Outbound Messages
                //
                using (ObjectContext oc = dbContext.GetObjectContext("eRxWSSenderJob.UpdateForeignObjects(failure)", true))
                {
                    // This pass selects TransmissionFailed messages and moves each one to Failed.
                    var outboundList = oc.FetchEntityListWithTimeout("LoadeRxWSMessageTransmitted",
                                                                    1800,
                                                                    new object[]
                            {
                                "@transmittedStatus", (int) TransmissionOutboundBase.Statuss.TransmissionFailed,
                                "@eRxWSMessageTypeUid", MessageTypeUid,
                                "@fetchSendLimit", _fetchSendLimit
                            }
                    
                        ) as IEntityObjectList<TransmissionOutbound>;

                    foreach (TransmissionOutbound outbound in outboundList)
                    {
                        // Reconstruct the exception so we can pass it to the overridden method for Corepoint and non-Corepoint outbound messages that failed to send.
                        Exception ex = new Exception(outbound.LastError);

                        // Do any child class Foreign Object processing
                        UpdateForeignObjectsForFailure(dbContext, outbound.TransmissionOutboundUid, ex);

                        // Update TransmissionOutbound_Extension.Status as read to be archived
                        SetStatus(dbContext, outbound.TransmissionOutboundUid, TransmissionOutboundBase.Statuss.Failed); 
                    }
                }
           
        }


        protected void SetStatus(IDBContext dbContext, Guid transmissionOutboundUid, TransmissionOutboundBase.Statuss status)
        {
            using (ObjectContext oc = dbContext.GetObjectContext("eRxWSSenderJob.SetStatus", true))
            {
                TransmissionOutboundFactory tof = new TransmissionOutboundFactory(oc);
                // For an unknown uid nothing is found and the call changes nothing.
                TransmissionOutbound outbound = tof.FindObject(transmissionOutboundUid);

                // Got everything we needed, so lets update status
                if (outbound != null)
                {
                    outbound.Status = status;
                    oc.SaveChanges();
                }
            }
        }
       
    }
}
