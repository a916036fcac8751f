/*
 * Records the outcome of sending a ChangeRx response. Both update hooks call UpdateMessage, which
 * loads the outbound transmission, the Message it points at, and the change item that the
 * prescribe service finds for that transmission. It then updates the item's transmission info and,
 * when the item links a visit medication, that medication's eRx status. The message's ChangeRx
 * data is flagged as changed and saved in one object context. A saved success then queues an audit
 * that describes an accepted or denied change. A failure whose retries are used up, or that has no
 * retry configuration, also raises a send-error message.
 */
using System;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Services.NCPDP;
using log4net;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Service;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class eChangeRxResponseCorepointSender : eRxCorepointSender<eChangeRxResponseCorepointSender>
    {
        /// <summary>
        /// Created once per sender and used both to find the change item for a transmission and to
        /// reach the message's ChangeRx data before saving.
        /// </summary>
        private readonly IPrescribeService _prescribeService;

        public eChangeRxResponseCorepointSender()
        {
            _prescribeService = new PrescribeService();
        }

        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateMessage(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateMessage(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
        }

        protected void UpdateMessage(IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType, Exception exception)
        {
            // Labels the object context and log messages with the runtime type and the outcome,
            // for example "...eChangeRxResponseCorepointSender:Success".
            string this_call = string.Format("{0}:{1}", GetType().ToString(), updateType.ToString());

            using (ObjectContext objContext = dbContext.GetObjectContext(this_call, true))
            {
                var transmissionOutbound = new TransmissionOutboundFactory(objContext).FindObject(transmissionOutboundUid);
                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", this_call, transmissionOutboundUid.ToString()));
                    return;
                }

                // The transmission's ForeignObjectUid is used as the Message key for this kind of
                // transmission.
                var message = objContext.GetObjectFromTable<Message>(transmissionOutbound.ForeignObjectUid);
                if (message == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve Message entry for TransmissionOutboundUid = '{1}'", this_call, transmissionOutboundUid.ToString()));
                    return;
                }
                
                // Each of the three lookups ends the update with only a log entry when it finds
                // nothing, so no partial save happens.
                var changeRxItem = _prescribeService.GetChangeRxItem(transmissionOutbound);

                if (changeRxItem == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve Message entry for TransmissionOutboundUid = '{1}'", this_call, transmissionOutboundUid.ToString()));
                    return;
                }
                
                try
                {
                    changeRxItem.TransmissionInfo.OrderDateTime = DateTime.Now;
                    changeRxItem.TransmissionInfo.Processed = true;
                    if (updateType == ProcessStatus.Success)
                    {
                        // Successful is set here and read again after the save to decide whether
                        // to audit.
                        changeRxItem.TransmissionInfo.Successful = true;
                        changeRxItem.TransmissionInfo.ProcessStatus = null;
                        // Guid.Empty means the change item has no linked visit medication, so only
                        // the item's own transmission info is updated.
                        if (changeRxItem.RelVisitMedicationUid != Guid.Empty)
                        {
                            eRxCorepointUtil.SeteRxStatus(new RelVisitMedicationFactory(message.Context).FindObject(changeRxItem.RelVisitMedicationUid),
                                SystemGuid.eRxSentSuccessfulStatusUid, RelVisitMedication.Statuss.NewRxSent, string.Empty);
                        }
                    }
                    else 
                    {
                        changeRxItem.TransmissionInfo.Successful = false;
                        changeRxItem.TransmissionInfo.ProcessStatus = transmissionOutbound.LastError;
                        if (changeRxItem.RelVisitMedicationUid != Guid.Empty)
                        {
                            eRxCorepointUtil.SeteRxStatus(new RelVisitMedicationFactory(message.Context).FindObject(changeRxItem.RelVisitMedicationUid),
                                Guid.Empty, RelVisitMedication.Statuss.Error, transmissionOutbound.LastError);
                        }

                        // The retry limit is read from the configuration keyed by
                        // SystemGuid.eRxMessageType_new_rx. If it is missing, or
                        // NumberOfTransmissionAttempts has reached MaxSendAttempts (for example 3
                        // of 3), the failure is treated as final.
                        var transmissionConfiguration = new TransmissionConfigurationFactory(transmissionOutbound.Context).FindObject(SystemGuid.eRxMessageType_new_rx);
                        if (transmissionConfiguration == null ||
                            transmissionOutbound.NumberOfTransmissionAttempts >= transmissionConfiguration.MaxSendAttempts)
                        {
                            changeRxItem.TransmissionInfo.SendResponse = "Transmission Error";
                            // The send-error message is tied to the message's PersonUid and is
                            // given the "Transmission Error" text set just above.
                            eChangeRxResponseCorepointDownloadProcessor.CreateSendErrorMessage(transmissionOutbound, message.PersonUid, changeRxItem.TransmissionInfo.SendResponse);
                        }
                    }
                    // Flags the message's ChangeRx data as changed before saving, so the update is
                    // persisted with the message.
                    _prescribeService.GetMessageChangeRxData(message).SetChanged(true);
                    objContext.SaveChanges(true, 3636);

                    // The audit runs only after a successful save, because any exception before
                    // this point jumps to the catch.
                    if (changeRxItem.TransmissionInfo.Successful == true)
                    {
                        HandleSendAudit(dbContext, message, changeRxItem, eRxCorepointUtil.Logger);
                    }
                }
                catch (Exception ex)
                {
                    // The wrapper keeps the original exception as inner and names the MessageUid
                    // that could not be updated.
                    throw new Exception(string.Format("{0} could not update Message entry for MessageUid = {1}.", this_call, message.MessageUid), ex);
                }
            }
        }

        /// <summary>
        /// Writes an accept or deny audit for the change response and hands it to the Auditing task
        /// asynchronously. Every error is caught and logged.
        /// </summary>
        protected void HandleSendAudit(IDBContext dbContext, Message msg, MessageChangeRxData.ChangeRxItem changeRxItem, ILog logger)
        {

            try
            {
                ListPharmacyClearinghouse clearinghouse = new ListPharmacyClearinghouseFactory(msg.Context).FindObject(changeRxItem.PharmacyClearinghouseUid);

                string auditInfo = "<audit date = '{0}'>";
                auditInfo = string.Format(auditInfo, DateTime.Now.ToUniversalTime().ToString());
                var auditLog = string.Empty;
                // The accept branch needs both a nonzero AcceptChangeRequest and a linked visit
                // medication. With AcceptChangeRequest 1 and a linked medication, the description
                // is "Send Accept ChangeRx response: <SIG> to <clearinghouse>" and the payload
                // lists each SIG detail. Otherwise it is "Send Deny ChangeRx response: <OrderID>
                // to ..." and the payload is just the audit element.
                if (changeRxItem.AcceptChangeRequest != 0 && changeRxItem.RelVisitMedicationUid != Guid.Empty)
                {
                    var rvm = new RelVisitMedicationFactory(msg.Context).FindObject(changeRxItem.RelVisitMedicationUid);

                    // If the visit medication is not found, dereferencing rvm throws, and the
                    // outer catch only logs it.
                    auditLog = "Send Accept ChangeRx response: " + rvm.MedicationSIG.FullTextSIG + " to " +
                               ((clearinghouse != null) ? clearinghouse.Name : null);

                    auditInfo += "<SIGDetail>";
                    foreach (SIGDetail sig in rvm.MedicationSIG.SIGDetailMedicationSIG)
                    {
                        auditInfo += string.Format("<sent primaryKey='{0}'/>", sig.SIGDetailUid);
                    }
                    auditInfo += "</SIGDetail>";
                }
                else
                {
                    auditLog = "Send Deny ChangeRx response: " + changeRxItem.TransmissionInfo.OrderID +
                               " to " + ((clearinghouse != null) ? clearinghouse.Name : null);
                }

                // Closes the audit element on both branches.
                auditInfo += "</audit>";

                var userUid = msg.LastModifiedByUid;
                var _serviceTaskMgr = new ServiceTaskManager();
                try
                {
                    // Uses the "changerx" tag and the message's PersonUid, with the last modifier
                    // of the message as the acting user.
                    _serviceTaskMgr.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName,
                                                         new object[]
                                                             {Environment.MachineName, auditLog, "changerx", msg.PersonUid, auditInfo, userUid}, true, dbContext);
                }
                finally
                {
                    _serviceTaskMgr = null;
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(logger, "HandleSendAudit error: {0}\n", ex);
            }
        }
        
    }
}
