/*
 * Records the result of sending a refill response on the stored refill message. Both overrides
 * call UpdateMessage. It loads the outbound transmission row, the Message it points to, and the
 * refill item that the prescribe service resolves from that row. It then updates the item's
 * transmission info, sets the linked medication's eRx status when there is a link, and saves.
 * Failures keep the error with the stack trace cut off, and become final once the attempt limit is
 * reached. A final failure passes the outbound row to the V6R1 message XML processor. Successful
 * sends queue an audit entry, worded as an accept or a deny, with the "refres" code.
 */
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using eRxRequestStatus = cyviRix.Prm.BusinessObject.RelVisitMedicationBase.Statuss;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Framework.Service;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Xml;
using log4net;
using Neo.Core;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
	public class V6R1eRxRefillResponseCorepointSender : eRxCorepointSender<V6R1eRxRefillResponseCorepointSender>
	{
        /// <summary>
        /// Resolves the refill item from an outbound row and returns the message's refill data,
        /// which is flagged as changed before each save.
        /// </summary>
        private readonly IPrescribeService _prescribeService;

        public V6R1eRxRefillResponseCorepointSender()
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

        /// <summary>
        /// The refill item lives inside the message's refill data and is not a row of its own. Each
        /// change is therefore pushed back through the message before saving. A missing outbound
        /// row, message or refill item is logged, and the method returns without saving.
        /// </summary>
        protected void UpdateMessage(IDBContext dbContext, Guid transmissionOutboundUid, ProcessStatus updateType, Exception exception)
        {
            var contextKey = string.Format("{0}:{1}", GetType().ToString(), updateType.ToString());

            using (var objectContext = dbContext.GetObjectContext(contextKey, true))
            {
                var transmissionOutbound = new TransmissionOutboundFactory(objectContext).FindObject(transmissionOutboundUid);

                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", contextKey, transmissionOutboundUid.ToString()));
                    return;
                }

                // The outbound row's ForeignObjectUid is read as the Message key for refill
                // responses.
                var message = objectContext.GetObjectFromTable<Message>(transmissionOutbound.ForeignObjectUid, ObjectContext.LoadRules.Preferred);

                if (message == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve Message entry for TransmissionOutboundUid = '{1}'", contextKey, transmissionOutboundUid.ToString()));
                    return;
                }
                // The item is resolved from the outbound row by the prescribe service. The message
                // loaded above is used only as the carrier for saving.
                var rxRefillItem = _prescribeService.GetRxRefillItem(transmissionOutbound);

                if (rxRefillItem == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve Message entry for TransmissionOutboundUid = '{1}'", contextKey, transmissionOutboundUid.ToString()));
                    return;
                }

                try
                {
                    // Order time, in local time, and the processed flag are set on both paths.
                    rxRefillItem.TransmissionInfo.OrderDateTime = DateTime.Now;
                    rxRefillItem.TransmissionInfo.Processed = true;

                    if (updateType == ProcessStatus.Success)
                    {
                        rxRefillItem.TransmissionInfo.Successful = true;
                        rxRefillItem.TransmissionInfo.ProcessStatus = null;

                        // An empty RelVisitMedicationUid means the refill has no linked
                        // medication. Then only the item's own transmission info records the
                        // result.
                        if (rxRefillItem.RelVisitMedicationUid != Guid.Empty)
                        {
                            eRxCorepointUtil.SeteRxStatus(new RelVisitMedicationFactory(message.Context).FindObject(rxRefillItem.RelVisitMedicationUid)
                                               , SystemGuid.eRxSentSuccessfulStatusUid
                                               , eRxRequestStatus.Sent
                                               , string.Empty);
                        }
                        // Writes the edited transmission info back into the message and flags its
                        // refill data as changed, so that SaveChanges persists the item.
                        rxRefillItem.SetTransmissionInfoChanged(message);
                        _prescribeService.GetMessageRxRefillData(message).SetChanged();
                        // Save Changes
                        objectContext.SaveChanges();
                    }
                    else
                    {
                        var lastError = transmissionOutbound.LastError;

                        if (!string.IsNullOrEmpty(lastError))
                        {
                            // The same trim as for new prescriptions. "Bad NPI\nStack Trace:\n..."
                            // falls back to the single-newline marker at index 7 and keeps "Bad
                            // NPI".
                            var index = lastError.IndexOf("\n\n\n\n\nStack Trace:\n");

                            if (index < 0)
                            {
                                index = lastError.IndexOf("\nStack Trace:\n");
                            }

                            // A marker at index 0, or no marker at all, leaves the text unchanged.
                            if (index > 0)
                            {
                                lastError = lastError.Substring(0, index);
                            }
                        }

                        rxRefillItem.TransmissionInfo.Successful = false;
                        rxRefillItem.TransmissionInfo.ProcessStatus = lastError;

                        if (rxRefillItem.RelVisitMedicationUid != Guid.Empty)
                        {
                            // The linked medication gets the Error status with the trimmed text,
                            // using Guid.Empty as its status uid.
                            eRxCorepointUtil.SeteRxStatus(new RelVisitMedicationFactory(message.Context).FindObject(rxRefillItem.RelVisitMedicationUid)
                                               , Guid.Empty
                                               , eRxRequestStatus.Error
                                               , lastError);
                        }
                        // Error details are written back before the first save, so they persist
                        // even if the final-failure step below throws.
                        rxRefillItem.SetTransmissionInfoChanged(message);
                        _prescribeService.GetMessageRxRefillData(message).SetChanged();
                        // Save Changes
                        objectContext.SaveChanges();

                        // The retry limit is read from the configuration for the new_rx message
                        // type, found in the outbound row's context.
                        var transmissionConfiguration = new TransmissionConfigurationFactory(transmissionOutbound.Context).FindObject(SystemGuid.eRxMessageType_new_rx);

                        // A missing configuration counts as a final failure. Otherwise, for
                        // example, MaxSendAttempts 2 and 2 attempts so far take this branch, and 1
                        // attempt leaves the row for another try.
                        if ((transmissionConfiguration == null) || (transmissionOutbound.NumberOfTransmissionAttempts >= transmissionConfiguration.MaxSendAttempts))
                        {
                            // A fixed text, without the error detail, is stored as the final send
                            // response and then passed to the processor.
                            rxRefillItem.TransmissionInfo.SendResponse = "Transmission Error";
                            rxRefillItem.SetTransmissionInfoChanged(message);
                            _prescribeService.GetMessageRxRefillData(message).SetChanged();
                            objectContext.SaveChanges();

                            // The using block disposes the V6R1 processor after ProcessMessage.
                            using (IeRxMessageXML eRxMessageXML = new eRxMessageXML_V6R1())
                            {
                                eRxMessageXML.ProcessMessage(dbContext
                                                   , transmissionOutbound
                                                   , rxRefillItem.TransmissionInfo.SendResponse
                                                   , eRxCorepointUtil.Logger
                                                   , null
                                                   , true);
                            }
                        }
                    }

                    // True only after the success branch, because the failure branch sets
                    // Successful to false.
                    if (rxRefillItem.TransmissionInfo.Successful == true)
                    {
                        HandleSendAudit(dbContext, message, rxRefillItem, eRxCorepointUtil.Logger);
                    }
                }
                catch (Exception exc)
                {
                    // Wraps any failure in the update with the message uid. The caller sees one
                    // exception, with the original kept as its inner exception.
                    throw new Exception(string.Format("{0} could not update Message entry for MessageUid = {1}.", contextKey, message.MessageUid), exc);
                }
            }
        }

        /// <summary>
        /// Builds an audit XML fragment and a message that describes an accept or a deny. It then
        /// queues the Auditing task with the "refres" code for the message's person. Every
        /// exception is logged and swallowed, so a failed audit leaves the saved update in place.
        /// </summary>
        protected void HandleSendAudit(IDBContext dbContext, Message msg, MessageRxRefillData.RxRefillItem rxRefillItem, ILog logger)
        {
            try
            {
                // The clearinghouse may be null. The null-conditional access below then leaves the
                // message ending in " to ".
                var pharmacyClearinghouse = new ListPharmacyClearinghouseFactory(msg.Context).FindObject(rxRefillItem.PharmacyClearinghouseUid);

                //generate xml audit string
                var xml = "<audit date = '{0}'>";
                xml = string.Format(xml, DateTime.Now.ToUniversalTime().ToString());

                var message = string.Empty;

                // Accept wording needs both a nonzero AcceptRefillRequest and a linked medication.
                // An accepted item without a link is audited with the deny wording and without SIG
                // details.
                if ((rxRefillItem.AcceptRefillRequest != 0) && (rxRefillItem.RelVisitMedicationUid != Guid.Empty))
                {
                    // If this lookup returns null, the next line throws. The exception is caught
                    // at the end of the method and only logged.
                    var relVisitMedication = new RelVisitMedicationFactory(msg.Context).FindObject(rxRefillItem.RelVisitMedicationUid);
                    message = "Send Accept Refill response: " + relVisitMedication.MedicationSIG.FullTextSIG + " to " + pharmacyClearinghouse?.Name;

                    xml = xml + "<SIGDetail>";

                    // One sent element is written per SIG detail of the linked medication.
                    foreach (var sigDetail in relVisitMedication.MedicationSIG.SIGDetailMedicationSIG)
                    {
                        xml += string.Format("<sent primaryKey='{0}'/>", sigDetail.SIGDetailUid);
                    }
                    xml = xml + "</SIGDetail>";
                }
                else
                {
                    // The deny path writes no SIGDetail element, so the XML is just the audit
                    // element with its date.
                    message = "Send Deny Refill response: " + rxRefillItem.TransmissionInfo.OrderID + " to " + pharmacyClearinghouse?.Name;
                }
                
                xml = xml + "</audit>";

                //get message info
                var modifiedByUid = msg.LastModifiedByUid;

                var manager = new ServiceTaskManager();
                try
                {
                    // The arguments, in order, are machine name, message, the "refres" code, the
                    // message's person uid, the audit XML and the user who last modified the
                    // message.
                    manager.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName, new object[] { Environment.MachineName,
                                                                                                        message,
                                                                                                        "refres",
                                                                                                        msg.PersonUid,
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
                Logging.LogError(logger, "HandleSendAudit error: {0}\n", e); 
            }           
        }
	}
}
