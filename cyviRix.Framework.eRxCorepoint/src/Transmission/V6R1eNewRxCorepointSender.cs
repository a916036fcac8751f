/*
 * Records the result of sending a new prescription on the medication it was sent for, once the
 * base sender reports success or failure. Both overrides call UpdateRelVisitMedication. It loads
 * the outbound transmission row, follows its ForeignObjectUid to the RelVisitMedication, stamps
 * the eRx request's transmission info and status, and saves. On failure it cuts the stack trace
 * off the stored error text. Once the attempts reach the configured limit, it records a final send
 * response and passes the outbound row to the V6R1 message XML processor. A successful update then
 * queues an asynchronous audit entry through HandleSendAudit.
 */
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using eRxRequestStatus = cyviRix.Prm.BusinessObject.RelVisitMedicationBase.Statuss;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Framework.Service;
using cyviRix.Framework.Audit;
using log4net;
using Neo.Core;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
	public class V6R1eNewRxCorepointSender : eRxCorepointSender<V6R1eNewRxCorepointSender>
	{
        private readonly IPrescribeService _prescribeService;

        public V6R1eNewRxCorepointSender()
        {
            _prescribeService = new PrescribeService();
        }

        /// <summary>
        /// The exception is passed along, but the error text that is stored comes from the outbound
        /// row's LastError, which UpdateRelVisitMedication reads itself.
        /// </summary>
        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateRelVisitMedication(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateRelVisitMedication(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
        }

        /// <summary>
        /// If the outbound row or the medication it points to cannot be found, the miss is logged
        /// and the method returns without throwing, so nothing is saved. Any exception after both
        /// loads is wrapped with the medication uid and rethrown.
        /// </summary>
        protected void UpdateRelVisitMedication(IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType, Exception exception)
        {
            // Names the object context and prefixes every log line, for example
            // "cyviRix.Framework.eRxCorepoint.Transmission.V6R1eNewRxCorepointSender:Failure".
            var contextKey = string.Format("{0}:{1}", GetType().ToString(), updateType.ToString());

            using (var objectContext = dbContext.GetObjectContext(contextKey, true))
            {
                var transmissionOutbound = new TransmissionOutboundFactory(objectContext).FindObject(transmissionOutboundUid);

                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", contextKey, transmissionOutboundUid.ToString()));
                    return;
                }

                // The outbound row's ForeignObjectUid is read as the RelVisitMedication key for
                // this message type.
                var relVisitMedication = objectContext.GetObjectFromTable<RelVisitMedication>(transmissionOutbound.ForeignObjectUid, ObjectContext.LoadRules.Preferred);

                if (relVisitMedication == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve RelVisitMedication entry for TransmissionOutboundUid = '{1}'", contextKey, transmissionOutboundUid.ToString()));
                    return;
                }

                try
                {
                    // Order time and the processed flag are set on both paths. The time is local,
                    // not UTC.
                    relVisitMedication.eRxRequest.TransmissionInfo.OrderDateTime = DateTime.Now;
                    relVisitMedication.eRxRequest.TransmissionInfo.Processed = true;

                    if (updateType == ProcessStatus.Success)
                    {
                        relVisitMedication.eRxRequest.TransmissionInfo.Successful = true;
                        // Clearing ProcessStatus drops error text left by an earlier failed
                        // attempt, so a retry that succeeds shows no stale error.
                        relVisitMedication.eRxRequest.TransmissionInfo.ProcessStatus = null;

                        eRxCorepointUtil.SeteRxStatus(relVisitMedication, SystemGuid.eRxSentSuccessfulStatusUid, eRxRequestStatus.Sent, string.Empty);
                        // The request is flagged as changed before SaveChanges so that its edited
                        // transmission info is written with this save.
                        relVisitMedication.eRxRequest.SetChanged();
                        
                        //Save Changes
                        objectContext.SaveChanges();
                    }
                    else
                    {
                        var lastError = transmissionOutbound.LastError;

                        if (!string.IsNullOrEmpty(lastError))
                        {
                            // The five-newline marker is tried first so that the blank lines
                            // before the trace are removed too. For example,
                            // "Timeout\n\n\n\n\nStack Trace:\n at X" gives index 7, which leaves
                            // "Timeout".
                            var index = lastError.IndexOf("\n\n\n\n\nStack Trace:\n");

                            if (index < 0)
                            {
                                index = lastError.IndexOf("\nStack Trace:\n");
                            }

                            // The test is index > 0, not >= 0. Text with no marker, or text that
                            // starts with the marker, is kept whole.
                            if (index > 0)
                            {
                                lastError = lastError.Substring(0, index);
                            }
                        }

                        relVisitMedication.eRxRequest.TransmissionInfo.Successful = false;
                        relVisitMedication.eRxRequest.TransmissionInfo.ProcessStatus = lastError;

                        // Guid.Empty is passed in place of a status uid. The trimmed error becomes
                        // the status text.
                        eRxCorepointUtil.SeteRxStatus(relVisitMedication, Guid.Empty, eRxRequestStatus.Error, lastError);
                        relVisitMedication.eRxRequest.SetChanged();

                        // Save Changes
                        objectContext.SaveChanges();

                        // The retry limit comes from the new_rx message type configuration, looked
                        // up in the outbound row's context.
                        var transmissionConfiguration = new TransmissionConfigurationFactory(transmissionOutbound.Context).FindObject(SystemGuid.eRxMessageType_new_rx);

                        // The final-failure branch runs only when attempts have reached the limit.
                        // With MaxSendAttempts 3, attempt 2 skips it, and the status stays Error
                        // until the next attempt. Attempt 3, or a missing configuration, runs it.
                        if ((transmissionConfiguration == null) || (transmissionOutbound.NumberOfTransmissionAttempts >= transmissionConfiguration.MaxSendAttempts))
                        {
                            // Unlike the refill sender, the response text here includes the
                            // trimmed error.
                            relVisitMedication.eRxRequest.TransmissionInfo.SendResponse = "Transmission Error: " + lastError;
                            relVisitMedication.eRxRequest.SetChanged();
                            objectContext.SaveChanges();

                            // The V6R1 processor receives the outbound row and the response text
                            // just saved. The using block disposes it afterwards.
                            using (IeRxMessageXML eRxMessageXML = new eRxMessageXML_V6R1())
                            {
                                eRxMessageXML.ProcessMessage(dbContext
                                                   , transmissionOutbound
                                                   , relVisitMedication.eRxRequest.TransmissionInfo.SendResponse
                                                   , eRxCorepointUtil.Logger
                                                   , null
                                                   , true);
                            }
                        }
                    }

                    // Successful is true here only when the success branch ran, because the
                    // failure branch sets it to false.
                    if (relVisitMedication.eRxRequest.TransmissionInfo.Successful == true)
                    {
                        HandleSendAudit(dbContext, relVisitMedication, eRxCorepointUtil.Logger);
                    }
                }
                catch (Exception exc)
                {
                    throw new Exception(string.Format("{0} could not update RelVisitMedication entry for RelVisitMedicationUid = {1}.", contextKey, relVisitMedication.RelVisitMedicationUid), exc);
                }
            }
        }

        /// <summary>
        /// Builds an audit XML fragment and a readable message, then queues the Auditing task with
        /// the "newrx" code. Every exception, including one from a null in the pharmacy or SIG
        /// chain, is logged and swallowed. A failed audit therefore does not undo or fail the
        /// status update that was already saved.
        /// </summary>
        protected void HandleSendAudit(IDBContext dbContext, RelVisitMedication rvm, ILog logger)
        {
            try
            {
                new ListPharmacyClearinghouseFactory(rvm.Context).FindObject(rvm.Pharmacy.MasterPharmacy.PharmacyClearinghouseUid);

                //generate xml audit string
                var xml = "<audit date = '{0}'>";
                // The date is UTC text formatted with the current culture. It is inserted between
                // single quotes without escaping.
                xml = string.Format(xml, DateTime.Now.ToUniversalTime().ToString());

                var message = "Send prescription(s): " + rvm.MedicationSIG.FullTextSIG + " to " + rvm.MedicationSIG.Pharmacy.MasterPharmacy.PharmacyClearinghouse.Name;
                xml += "<SIGDetail>";

                // One sent element is written per SIG detail. Two details give two elements inside
                // SIGDetail, and no details leave an empty SIGDetail element.
                foreach (var sigDetail in rvm.MedicationSIG.SIGDetailMedicationSIG)
                {
                    xml += string.Format("<sent primaryKey='{0}'/>", sigDetail.SIGDetailUid);
                }
                xml += "</SIGDetail>";
                xml += "</audit>";

                //get message info
                var pxUid = rvm.Visit.PatientUid;
                var modifiedByUid = rvm.LastModifiedByUid;

                var manager = new ServiceTaskManager();
                try
                {
                    // The Auditing type is named by its assembly-qualified name. The arguments, in
                    // order, are machine name, message, the "newrx" code, the patient uid from the
                    // visit, the audit XML and the user who last modified the medication.
                    manager.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName, new object[] { Environment.MachineName,
                                                                                                        message,
                                                                                                        "newrx",
                                                                                                        pxUid,
                                                                                                        xml,
                                                                                                        modifiedByUid }, true, dbContext);
                }
                finally
                {
                    manager = null;
                }
            }
            catch (Exception e)
            {
                // Logged only. The exception does not reach UpdateRelVisitMedication.
                Logging.LogError(logger, "HandleSendAudit error: {0}\n", e);
            }
        }
	}
}
