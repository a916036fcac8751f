/*
 * Records the outcome of sending a cancel-prescription transmission on the patient medication it
 * refers to. Both overrides of the base sender's update hooks route into
 * UpdateRelPatientMedication with a success or failure flag. That method opens its own object
 * context, loads the outbound transmission, follows its ForeignObjectUid to the
 * RelPatientMedication, stamps transmission info and eRx status, and saves. A success then queues
 * an asynchronous audit entry through HandleSendAudit. Lookup misses are logged and end the update
 * without throwing, while errors during the update are rethrown with context.
 */
using System;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using log4net;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class eCancelRxCorepointSender : eRxCorepointSender<eCancelRxCorepointSender>
    {
        public eCancelRxCorepointSender()
        {
        }

        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateRelPatientMedication(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateRelPatientMedication(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
        }

        protected void UpdateRelPatientMedication(IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType, Exception exception)
        {
            // GetType() gives the runtime type, so the label reads like
            // "cyviRix.Framework.eRxCorepoint.Transmission.eCancelRxCorepointSender:Failure"; it
            // names the object context and prefixes every log and exception message.
            string this_call = string.Format("{0}:{1}", GetType().ToString(), updateType.ToString());

            // The context is disposed when the using block ends, so every lookup, edit and
            // SaveChanges has to happen inside it.
            using (ObjectContext objContext = dbContext.GetObjectContext(this_call, true))
            {
                TransmissionOutbound transmissionOutbound = new TransmissionOutboundFactory(objContext).FindObject(transmissionOutboundUid);
                // A missing record is only logged and the method returns, so nothing is saved and
                // the caller gets no exception.
                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", this_call, transmissionOutboundUid.ToString()));
                    return;
                }

                RelPatientMedication rpm = new RelPatientMedicationFactory(objContext).FindObject(transmissionOutbound.ForeignObjectUid);
                if (rpm == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve RelPatientMedication entry for TransmissionOutboundUid = '{1}'", this_call, transmissionOutboundUid.ToString()));
                    return;
                }
                
                // Defers the audit until after SaveChanges, so an audit is queued only for a
                // success that was actually persisted.
                bool needHandleSendAudit = false;
                try
                {
                    rpm.DataXML.TransmissionInfo.OrderDateTime = DateTime.Now;
                    rpm.DataXML.TransmissionInfo.Processed = true;
                    if (updateType == ProcessStatus.Success)
                    {
                        needHandleSendAudit = true;
                        // Clearing ProcessStatus removes error text left by an earlier failed
                        // attempt.
                        rpm.DataXML.TransmissionInfo.ProcessStatus = null;
                        eRxCorepointUtil.SeteRxStatus(rpm, SystemGuid.eRxSentSuccessfulStatusUid,
                            RelPatientMedication.Statuss.Cancelled_Sent, string.Empty);
                    }
                    else
                    {
                        needHandleSendAudit = false;
                        rpm.DataXML.TransmissionInfo.ProcessStatus = transmissionOutbound.LastError;
                        eRxCorepointUtil.SeteRxStatus(rpm, Guid.Empty, RelPatientMedication.Statuss.Error,
                            transmissionOutbound.LastError);

                        // The retry limit comes from the configuration keyed by
                        // SystemGuid.eRxMessageType_new_rx, and a missing configuration counts as
                        // exhausted. With MaxSendAttempts 3, attempt 2 only records the error,
                        // while attempt 3 also sets SendResponse and creates the send-error
                        // message.
                        var transmissionConfiguration = new TransmissionConfigurationFactory(transmissionOutbound.Context).FindObject(SystemGuid.eRxMessageType_new_rx);
                        if (transmissionConfiguration == null ||
                            transmissionOutbound.NumberOfTransmissionAttempts >= transmissionConfiguration.MaxSendAttempts)
                        {
                            rpm.DataXML.TransmissionInfo.SendResponse = "Transmission Error";
                            eCancelRxCorepointDownloadProcessor.CreateSendErrorMessage(transmissionOutbound, rpm.PatientUid, transmissionOutbound.RawMessage);
                        }
                    }
                    // Flags the XML data as changed so the edits to its nested TransmissionInfo
                    // are included in the save.
                    rpm.DataXML.SetChanged(true);
                    rpm.PatientUid = rpm.PatientUid;
                    objContext.SaveChanges(true, 3636);

                    if (needHandleSendAudit)
                    {
                        // HandleSendAudit catches and logs its own errors, so a failed audit does
                        // not undo the saved status.
                        HandleSendAudit(dbContext, rpm, eRxCorepointUtil.Logger);
                    }
                }
                catch (Exception ex)
                {
                    // The original exception is kept as the inner exception; the wrapper adds the
                    // call label and the medication's uid.
                    throw new Exception(string.Format("{0} could not update RelPatientMedication entry for RelPatientMedicationUid = {1}.", this_call, rpm.RelPatientMedicationUid), ex);
                }
            }
        }

        /// <summary>
        /// Builds a description and an XML payload, then starts the Auditing task asynchronously.
        /// With two SIG details the payload is "&lt;audit date = '...'&gt;&lt;SIGDetail&gt;&lt;sent
        /// primaryKey='uid1'/&gt;&lt;sent primaryKey='uid2'/&gt;&lt;/SIGDetail&gt;&lt;/audit&gt;".
        /// With none it has an empty SIGDetail element.
        /// </summary>
        protected void HandleSendAudit(IDBContext dbContext, RelPatientMedication rpm, ILog logger)
        {
            try
            {
                ListPharmacyClearinghouse clearinghouse = new ListPharmacyClearinghouseFactory(rpm.Context).FindObject(rpm.DataXML.PharmacyClearinghouseUid);
                // When no clearinghouse is found, concatenating null adds nothing, so the
                // description ends in "to ".
                string Description = "Send cancel prescription(s): " + rpm.MedicationSIG.FullTextSIG + " to " +
                                     ((clearinghouse != null) ? clearinghouse.Name : null);
                string auditInfo = "<audit date = '{0}'>";
                auditInfo = string.Format(auditInfo, DateTime.Now.ToUniversalTime().ToString());
                auditInfo += "<SIGDetail>";
                foreach (SIGDetail sig in rpm.MedicationSIG.SIGDetailMedicationSIG)
                {
                    auditInfo += string.Format("<sent primaryKey='{0}'/>", sig.SIGDetailUid);
                }
                auditInfo += "</SIGDetail></audit>";

                var userUid = rpm.LastModifiedByUid;
                var _serviceTaskMgr = new ServiceTaskManager();
                try
                {
                    // Arguments are machine name, description, the "cancelrx" tag, patient uid,
                    // payload and the last modifier as acting user.
                    _serviceTaskMgr.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName,
                                                         new object[]
                                                             {Environment.MachineName, Description, "cancelrx", rpm.PatientUid, auditInfo, userUid}, true, dbContext);
                }
                finally
                {
                    _serviceTaskMgr = null;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so auditing never fails the status update.
                Logging.LogError(logger, "HandleSendAudit error: {0}\n", ex);
            }
        }
    }
}
