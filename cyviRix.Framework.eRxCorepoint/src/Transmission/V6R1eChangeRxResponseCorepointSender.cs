/*
 * Records the outcome of a sent change prescription response on a ChangeRxItem held in a Message's
 * change data, reached through the prescribe service. The success and failure overrides both call
 * UpdateMessage. That method loads the TransmissionOutbound, the Message named by its
 * ForeignObjectUid, and the matching ChangeRxItem, then updates the item's TransmissionInfo. It
 * sets the eRx status of the linked RelVisitMedication when there is one, flags the change data
 * and saves. A failure at the attempt limit also sets "Transmission Error" and passes the outbound
 * to eRxMessageXML_V6R1. A success queues an audit that tells an accepted change from a denied
 * one.
 */
using System;
using cyviRix.FrameworkBO;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO.Services.NCPDP;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    /// <summary>
    /// Sets transmission information and status on the Message after a SureScripts change RX response is sent.
    /// </summary>
    public class V6R1eChangeRxResponseCorepointSender : eRxCorepointSender<V6R1eChangeRxResponseCorepointSender>
    {
        /// <summary>
        /// Created once in the constructor and used to find the ChangeRxItem for an outbound and
        /// the change data of a message.
        /// </summary>
        private readonly IPrescribeService _prescribeService;
        public V6R1eChangeRxResponseCorepointSender() : base()
        {
            _prescribeService = new PrescribeService();
        }
        /// <summary>
        /// Sets error information on the Message for the transmission.
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="transmissionOutboundUid"></param>
        /// <param name="exception"></param>
        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateMessage(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        /// <summary>
        /// Sets success information on the Message for the transmission.
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="transmissionOutboundUid"></param>
        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateMessage(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
        }

        protected void UpdateMessage(IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType,  Exception exception)
        {
            // processorName names the context and the log and exception messages. Each missing
            // lookup below is logged and ends the method without throwing.
            var processorName = $"{GetType().ToString()}:{updateType.ToString()}";
            using (var ctx = dbContext.GetObjectContext(processorName))
            {
                var transmissionOutbound = new TransmissionOutboundFactory(ctx).FindObject(transmissionOutboundUid);
                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, $"{processorName} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{transmissionOutboundUid.ToString()}'.");
                    return;
                }
                var msg = ctx.GetObjectFromTable<Message>(transmissionOutbound.ForeignObjectUid, ObjectContext.LoadRules.Preferred);
                if (msg == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, $"{processorName} could not retrieve Message entry for TransmissionOutboundUid = '{transmissionOutboundUid.ToString()}'");
                    return;
                }
                // The item is found from the outbound itself, not from msg. Its log text reuses
                // the Message wording.
                var changeRxItem = _prescribeService.GetChangeRxItem(transmissionOutbound);
                if (changeRxItem == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, $"{processorName} could not retrieve Message entry for TransmissionOutboundUid = '{transmissionOutboundUid.ToString()}'");
                    return;
                }
                try
                {
                    changeRxItem.TransmissionInfo.OrderDateTime = DateTime.Now;
                    changeRxItem.TransmissionInfo.Processed = true;

                    if (updateType == ProcessStatus.Success)
                    {
                        changeRxItem.TransmissionInfo.Successful = true;
                        changeRxItem.TransmissionInfo.ProcessStatus = null;
                        // An empty uid means no linked visit medication, so only the item's
                        // TransmissionInfo records the outcome.
                        if (changeRxItem.RelVisitMedicationUid != Guid.Empty)
                        {
                            var rpm = new RelVisitMedicationFactory(msg.Context).FindObject(changeRxItem.RelVisitMedicationUid);
                            eRxCorepointUtil.SeteRxStatus(rpm, SystemGuid.eRxSentSuccessfulStatusUid, RelVisitMedication.Statuss.Success);
                        }
                        // The item is flagged against msg and the change data is marked changed
                        // before each save. This same pair of calls is repeated before every save
                        // in this method.
                        changeRxItem.SetTransmissionInfoChanged(msg);
                        _prescribeService.GetMessageChangeRxData(msg).SetChanged(true);
                        ctx.SaveChanges(true, 3636, null, null);
                    }
                    else
                    {
                        // Cuts the error at the stack trace marker, as in the cancel sender.
                        // "Fail\nStack Trace:\n..." becomes "Fail", while text that starts with
                        // the marker is kept whole.
                        var processStatus = transmissionOutbound.LastError;
                        if (!string.IsNullOrEmpty(processStatus))
                        {
                            var index = processStatus.IndexOf("\n\n\n\n\nStack Trace:\n");
                            if (index < 0)
                            {
                                index = processStatus.IndexOf("\nStack Trace:\n");
                            }
                            if (index > 0)
                            {
                                processStatus = processStatus.Substring(0, index);
                            }
                        }
                        changeRxItem.TransmissionInfo.Successful = false;
                        changeRxItem.TransmissionInfo.ProcessStatus = processStatus;
                        if (changeRxItem.RelVisitMedicationUid != Guid.Empty)
                        {
                            var rpm = new RelVisitMedicationFactory(msg.Context).FindObject(changeRxItem.RelVisitMedicationUid);
                            // Failure maps the visit medication to CommunicationError with the
                            // trimmed text.
                            eRxCorepointUtil.SeteRxStatus(rpm, Guid.Empty, RelVisitMedication.Statuss.CommunicationError, processStatus);
                        }
                        changeRxItem.SetTransmissionInfoChanged(msg);
                        _prescribeService.GetMessageChangeRxData(msg).SetChanged(true);
                        ctx.SaveChanges(true, 3636, null, null);

                        var types = new TransmissionConfigurationFactory(transmissionOutbound.Context).FindObject(SystemGuid.eRxMessageType_new_rx);
                        // The limit comes from the configuration looked up with
                        // eRxMessageType_new_rx. No configuration, or attempts at or above
                        // MaxSendAttempts, triggers the final error handling.
                        if (types == null || transmissionOutbound.NumberOfTransmissionAttempts >= types.MaxSendAttempts)
                        {
                            changeRxItem.TransmissionInfo.SendResponse = "Transmission Error";
                            changeRxItem.SetTransmissionInfoChanged(msg);
                            _prescribeService.GetMessageChangeRxData(msg).SetChanged(true);
                            ctx.SaveChanges(true, 3636, null, null);
                            using (var message = new eRxMessageXML_V6R1())
                            {
                                // Unlike the cancel sender, this passes SendResponse
                                // ("Transmission Error") to ProcessMessage, not the trimmed
                                // ProcessStatus.
                                message.ProcessMessage(dbContext, transmissionOutbound, changeRxItem.TransmissionInfo.SendResponse, eRxCorepointUtil.Logger);
                            }
                        }
                    }
                    // Reads Successful after both branches. Only the success branch sets it to
                    // true, so only successes are audited.
                    switch (changeRxItem.TransmissionInfo.Successful)
                    {
                        case true:
                            HandleSendAudit(dbContext, msg, changeRxItem, eRxCorepointUtil.Logger);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Wraps any failure with the message uid. HandleSendAudit swallows its own
                    // errors, so they never reach here.
                    throw new Exception($"{processorName} could not update Message entry for MessageUid = {msg.MessageUid}.", ex);
                }
            }
        }

        /// <summary>
        /// A change counts as accepted when AcceptChangeRequest is non-zero and a visit medication
        /// is linked. The audit then names its SIG text and lists one sent element per SIG detail.
        /// Otherwise the log reports a denial with the OrderID, and the audit holds no SIGDetail.
        /// The task is queued with "changerx" and the message's PersonUid. Any exception, including
        /// a medication lookup that returns null, is logged and swallowed.
        /// </summary>
        protected void HandleSendAudit(IDBContext dbContext,  Message msg, MessageChangeRxData.ChangeRxItem changeRxItem, log4net.ILog logger)
        {
            try
            {
                var ph = new ListPharmacyClearinghouseFactory(msg.Context).FindObject(changeRxItem.PharmacyClearinghouseUid);
                var auditMessage = $"<audit date = '{DateTime.Now.ToUniversalTime().ToString()}'>";
                var logMessage = string.Empty;
                if (changeRxItem.AcceptChangeRequest != 0 && changeRxItem.RelVisitMedicationUid != Guid.Empty)
                {
                    var newRpm = new RelVisitMedicationFactory(msg.Context).FindObject(changeRxItem.RelVisitMedicationUid);
                    logMessage = $"Send Accept ChangeRx response: {newRpm.MedicationSIG.FullTextSIG} to {ph?.Name}";
                    auditMessage += "<SIGDetail>";
                    foreach (var item in newRpm.MedicationSIG.SIGDetailMedicationSIG)
                    {
                        auditMessage += $"<sent primaryKey='{item.SIGDetailUid}'/>";
                    }
                    auditMessage += "</SIGDetail>";
                }
                else
                {
                    logMessage = $"Send Deny ChangeRx response: { changeRxItem.TransmissionInfo.OrderID } to { ph?.Name }";
                }
                auditMessage += "</audit>";
                var userID = msg.LastModifiedByUid;
                // write to patient history
                var auditTask = new ServiceTaskManager();
                try
                {
                    auditTask.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName, new object[]
                        {
                            Environment.MachineName, logMessage, "changerx", msg.PersonUid, auditMessage, userID,
                        },
                        true,
                        dbContext);
                }
                finally
                {
                    auditTask = null;
                }
            }
            catch (Exception ex)
            {
                Logging.LogError(logger, "HandleSendAudit error: {0}\n", ex);
            }
        }
    }

}
