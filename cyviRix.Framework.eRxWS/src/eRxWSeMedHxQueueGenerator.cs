/*
 * Queues new medication history messages for sending. Process is called by the base class once an
 * active clearinghouse is known. It fetches messages in NEW status for that clearinghouse and the
 * given transmission configuration, and looks up the configuration for the medication history
 * request type. For each message without an existing outbound entry, it clears the stored request,
 * response and status fields, creates a TransmissionOutbound pointing back at the message,
 * advances its status and saves. A failure on one message discards that message's pending changes
 * and is logged, and the loop moves on to the next.
 */
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using System;

namespace cyviRix.Framework.eRxWS
{
    public class eRxWSeMedHxQueueGenerator : eRxWSQueueGenerator<eRxWSeMedHxQueueGenerator>
    {
        /// <summary>
        /// Initializes a new instance of the eRxWSeMedHxQueueGenerator class.
        /// </summary>
        public eRxWSeMedHxQueueGenerator()
        {

        }

        /// <summary>
        /// Adds rows to specified tables
        /// </summary>
        protected override void Process(IDBContext dbContext, Guid transmissionConfigurationUid, ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
            {
                eRxWSlanleRiationHistoryMessageFactory oeRxWlanleRiationHistoryMessageFactory = new eRxWSlanleRiationHistoryMessageFactory(objectContext);

                IEntityObjectList<eRxWSlanleRiationHistoryMessage> oeRxWSlanleRiationHistoryMessageList =
                    oeRxWlanleRiationHistoryMessageFactory.FetchEntityList("LoadeRxWSOutboundByTransmissionConfigurationUid", new object[] {
                        "@eRxWSPharmacyClearinghouseUid", PharmacyClearinghouseUid,
                        "@TransmissionConfigurationUid", transmissionConfigurationUid,
                        "@TableName", "eRxWSlanleRiationHistoryMessage",
                        "@Processed", (short)eRxWSMessageStatus.NEW});

                // With no pending messages there is nothing to queue, and the configuration lookup
                // is skipped.
                if (oeRxWSlanleRiationHistoryMessageList == null || oeRxWSlanleRiationHistoryMessageList.Count <= 0)
                {
                    return;
                }

                // The configuration is looked up by message type rather than by
                // transmissionConfigurationUid. Without it, no message is queued.
                TransmissionConfiguration transmissionConfiguration = Utils.GetTransmissionConfiguration(objectContext, SystemGuid.eRxMessageType_rx_history_request);

                if (transmissionConfiguration == null)
                {
                    Logging.LogError(logger, String.Format("Transmission configuration for message '{0}' is not defined.",
                                                            SystemGuid.eRxMessageType_rx_history_request));
                    return;
                }

                TransmissionOutboundFactory oTransmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);

                foreach (eRxWSlanleRiationHistoryMessage oeRxWlanleRiationHistoryMessage in oeRxWSlanleRiationHistoryMessageList)
                {
                    try
                    {
                        // Skips messages that already have an outbound row whose ForeignObjectUid
                        // is this message's Uid, so a rerun does not queue duplicates.
                        if (IsTransmissionOutboundExisted(objectContext, oeRxWlanleRiationHistoryMessage.eRxWSlanleRiationHistoryMessageUid))
                        {
                            continue;
                        }

                        // Clears request, response and status fields, so the message carries no
                        // earlier values when the exporter fills them in.
                        oeRxWlanleRiationHistoryMessage.RequestXML = null;
                        oeRxWlanleRiationHistoryMessage.RequestNCPDP = null;
                        oeRxWlanleRiationHistoryMessage.ResponseXML = null;
                        oeRxWlanleRiationHistoryMessage.ResponseNCPDP = null;
                        oeRxWlanleRiationHistoryMessage.ProcessStatus = null;

                        //Minify The Transmission Control XML
                        TransmissionOutbound oTransmissionOutbound = oTransmissionOutboundFactory.CreateObject();
                        // The new row takes its TransmissionType from the configuration and links
                        // back through ForeignObjectUid, which IsTransmissionOutboundExisted
                        // checks on later runs.
                        oTransmissionOutbound.TransmissionType = transmissionConfiguration.TransmissionType;
                        oTransmissionOutbound.ForeignObjectUid = oeRxWlanleRiationHistoryMessage.eRxWSlanleRiationHistoryMessageUid;
                        oTransmissionOutbound.TransmissionControlXML = String.Format(@"<eRxWSlanleRiationHistoryMessageUid>{0}</eRxWSlanleRiationHistoryMessageUid>",
                                                                                        oeRxWlanleRiationHistoryMessage.eRxWSlanleRiationHistoryMessageUid);
                        oTransmissionOutbound.Description = String.Format("Medication history request. ClinicCenterUid ='{0}', MessageId='{1}', Request date= '{2}'.",
                                oeRxWlanleRiationHistoryMessage.eRxWSClinicCenterUid, oeRxWlanleRiationHistoryMessage.MessageID, oeRxWlanleRiationHistoryMessage.DateTimeReceived.ToString());

                        // Moving the status off NEW keeps the message out of the next fetch. The
                        // save commits this change together with the new outbound row.
                        oeRxWlanleRiationHistoryMessage.Processed = (int)eRxWSMessageStatus.ClAIM_REQUEST;
                        oeRxWlanleRiationHistoryMessage.LastProcessAttempt = DateTime.UtcNow;

                        // Save to database.
                        objectContext.SaveChanges(true, 1800);
                    }
                    catch (Exception e)
                    {
                        // All messages share one context, so rejecting pending changes keeps a
                        // failed message's edits from being committed by the next iteration's
                        // save.
                        if (objectContext.HasChanges)
                        {
                            // rollback/reset changes
                            objectContext.RejectChanges();
                        }
                        Logging.LogException(logger, String.Format("Error occurs in {0}", this.GetType().ToString()), e);
                    }
                }
            }
        }
    }
}
