/*
 * Records the outcome of a sent cancel prescription on the RelPatientMedication it refers to. The
 * success and failure overrides both call UpdateRelPatientMedication. That method loads the
 * TransmissionOutbound, finds the medication through ForeignObjectUid, updates its
 * TransmissionInfo and eRx status, and saves. If a failure has reached the send attempt limit, or
 * no configuration is found, the medication is also marked with "Transmission Error" and the
 * outbound is passed to eRxMessageXML_V6R1. A successful send queues a patient history audit
 * through HandleSendAudit.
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
    /// Sets transmission information and status on the RelPatientMedication after a SureScripts cancel RX is sent.
    /// </summary>
    public class V6R1eCancelRxCorepointSender : eRxCorepointSender<V6R1eCancelRxCorepointSender>
    {
        public V6R1eCancelRxCorepointSender() : base()
        {
        }
        /// <summary>
        /// Sets error information on the RelPatientMedication for the transmission.
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="transmissionOutboundUid"></param>
        /// <param name="exception"></param>
        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateRelPatientMedication(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        /// <summary>
        /// Sets success information on the RelPatientMedication for the transmission.
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="transmissionOutboundUid"></param>
        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateRelPatientMedication(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
        }

        /// <summary>
        /// processorName combines the type and the status. It names the object context and appears
        /// in every log and exception message. If the outbound or the medication can't be found,
        /// the method logs the problem and returns without throwing.
        /// </summary>
        protected void UpdateRelPatientMedication(IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType,  Exception exception)
        {
            var processorName = $"{GetType().ToString()}:{updateType.ToString()}";
            using (var ctx = dbContext.GetObjectContext(processorName))
            {
                var transmissionOutbound = new TransmissionOutboundFactory(ctx).FindObject(transmissionOutboundUid);
                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, $"{processorName} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{transmissionOutboundUid.ToString()}'.");
                    return;
                }
                var rpm = new RelPatientMedicationFactory(ctx).FindObject(transmissionOutbound.ForeignObjectUid);
                if (rpm == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, $"{processorName} could not retrieve RelPatientMedication entry for TransmissionOutboundUid = '{transmissionOutboundUid.ToString()}'");
                    return;
                }
                var handleSendAudit = false;

                try
                {
                    // The order time uses local time, while the audit date uses UTC.
                    rpm.DataXML.TransmissionInfo.OrderDateTime = DateTime.Now;
                    rpm.DataXML.TransmissionInfo.Processed = true;

                    if (updateType == ProcessStatus.Success)
                    {
                        handleSendAudit = true;
                        rpm.DataXML.TransmissionInfo.Successful = true;
                        rpm.DataXML.TransmissionInfo.ProcessStatus = null;
                        eRxCorepointUtil.SeteRxStatus(rpm, SystemGuid.eRxSentSuccessfulStatusUid, RelPatientMedication.Statuss.Success);
                        rpm.DataXML.SetChanged(true);
                        rpm.PatientUid = rpm.PatientUid;
                        ctx.SaveChanges(true, 3636, null, null);
                    }
                    else
                    {
                        // Cuts the stored error at the stack trace marker. It looks for the
                        // five-newline form first and then the single-newline form. For example,
                        // "Timeout\nStack Trace:\n at X" gives index 7 and becomes "Timeout". Text
                        // that begins with the marker (index 0) is left whole, because only an
                        // index greater than 0 trims.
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
                        handleSendAudit = false;
                        rpm.DataXML.TransmissionInfo.Successful = false;
                        rpm.DataXML.TransmissionInfo.ProcessStatus = processStatus;
                        // The error status is set with an empty status Guid and the trimmed error
                        // text.
                        eRxCorepointUtil.SeteRxStatus(rpm, Guid.Empty, RelPatientMedication.Statuss.Error, processStatus);
                        rpm.DataXML.SetChanged(true);
                        rpm.PatientUid = rpm.PatientUid;
                        // The failure status is saved before the attempt limit check, so it is
                        // stored even if the later steps throw.
                        ctx.SaveChanges(true, 3636, null, null);

                        var types = new TransmissionConfigurationFactory(transmissionOutbound.Context).FindObject(SystemGuid.eRxMessageType_new_rx);
                        // For example, with MaxSendAttempts 3, a third attempt enters this branch
                        // and a second does not. A missing configuration also enters it.
                        if (types == null || transmissionOutbound.NumberOfTransmissionAttempts >= types.MaxSendAttempts)
                        {
                            rpm.DataXML.TransmissionInfo.SendResponse = "Transmission Error";
                            rpm.DataXML.SetChanged(true);
                            ctx.SaveChanges(true, 3636, null, null);
                            using (var message = new eRxMessageXML_V6R1())
                            {
                                // Passes the trimmed ProcessStatus text to the V6R1 message
                                // processor.
                                message.ProcessMessage(dbContext, transmissionOutbound, rpm.DataXML.TransmissionInfo.ProcessStatus, eRxCorepointUtil.Logger);
                            }
                        }
                    }
                    // Only the success path sets handleSendAudit, so failures are never audited
                    // here.
                    if (handleSendAudit)
                    {
                        HandleSendAudit(dbContext, rpm, eRxCorepointUtil.Logger);
                    }
                }
                catch (Exception ex)
                {
                    // Wraps any failure in the updates with the medication uid. Audit errors never
                    // reach this point, because HandleSendAudit catches its own.
                    throw new Exception($"{processorName} could not update RelPatientMedication entry for RelPatientMedicationUid = {rpm.RelPatientMedicationUid}.", ex);
                }
            }
        }

        /// <summary>
        /// Builds a log line and an XML audit with one sent element per SIG detail. It then starts
        /// a server async task running Auditing with the machine name, the text, "cancelrx", the
        /// patient uid, the XML and the last modifying user. ph may be null, which leaves the name
        /// empty. Every exception is logged and swallowed, so an audit problem does not undo the
        /// status that was already saved.
        /// </summary>
        protected void HandleSendAudit(IDBContext dbContext, RelPatientMedication rpm, log4net.ILog logger)
        {
            try
            {
                var ph = new ListPharmacyClearinghouseFactory(rpm.Context).FindObject(rpm.DataXML.PharmacyClearinghouseUid);
                var logMessage = $"Send cancel prescription(s): {rpm.MedicationSIG.FullTextSIG} to {ph?.Name}";
                var auditMessage = $"<audit date = '{DateTime.Now.ToUniversalTime().ToString()}'>";
                auditMessage += "<SIGDetail>";
                foreach (var item in rpm.MedicationSIG.SIGDetailMedicationSIG)
                {
                    auditMessage += $"<sent primaryKey='{item.SIGDetailUid}'/>";
                }
                auditMessage += "</SIGDetail></audit>";
                var userID = rpm.LastModifiedByUid;
                // write to patient history
                var auditTask = new ServiceTaskManager();
                try
                {
                    auditTask.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName, new object[]
                        {
                            Environment.MachineName, logMessage, "cancelrx", rpm.PatientUid, auditMessage, userID,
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
