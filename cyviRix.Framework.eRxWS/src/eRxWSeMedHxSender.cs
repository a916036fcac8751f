/*
 * Records the outcome of sending an eRxWSlanleRiationHistoryMessage. The overridden success and
 * failure hooks both call UpdateeRxMedicationHistoryOutbound with a ProcessStatus. That method
 * loads the message and the TransmissionOutbound by outbound uid in one object context and copies
 * the outbound raw message into RequestXML. It marks the message processed with a UTC timestamp,
 * clears ProcessStatus on success or sets it from LastError on failure, and saves once. Lookup
 * misses and exceptions are logged, and nothing is rethrown.
 */
namespace cyviRix.Framework.eRxWS
{
    using System;

    using Neo.Core;

    using cyviRix.Framework.Interfaces;
    using cyviRix.Framework.Util;
    using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// eRxWSMessageSender.
    /// </summary>
    public class eRxWSeMedHxSender : eRxWSSender<eRxWSeMedHxSender>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="eRxWSeMedHxSender"/> class.
        /// </summary>
        public eRxWSeMedHxSender()
        {
        }

        protected override void UpdateObjectsForFailure(
            IDBContext dbContext,
            Guid transmissionOutboundUid,
            Exception exception,
            log4net.ILog logger)
        {
            this.UpdateeRxMedicationHistoryOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception, logger);
        }

        protected override void UpdateObjectsForSuccess(
            IDBContext dbContext,
            Guid transmissionOutboundUid,
            log4net.ILog logger)
        {
            this.UpdateeRxMedicationHistoryOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Success, null, logger);
        }

        protected void UpdateeRxMedicationHistoryOutbound(
            IDBContext dbContext,
            Guid transmissionOutboundUid,
            eRxWSSender<eRxWSeMedHxSender>.ProcessStatus updateType,
            Exception exception,
            log4net.ILog logger)
        {
            string transactionName;

            // Combines the full type name with the status name, for example
            // "cyviRix.Framework.eRxWS.eRxWSeMedHxSender:Success", and uses it for the context and
            // the log text.
            transactionName = string.Format("{0}:{1}", this.GetType().ToString(), updateType.ToString());
            eRxWSlanleRiationHistoryMessage eRxWSlanleRiationHistoryMessage = null;
            TransmissionOutbound transmissionOutbound = null;
            try
            {
                using (ObjectContext objectContext = dbContext.GetObjectContext(transactionName))
                {
                    // The same stored procedure as the RX benefit sender, pointed at this
                    // message's table through the table name parameter.
                    eRxWSlanleRiationHistoryMessage = objectContext.FetchObjectGraph<eRxWSlanleRiationHistoryMessage>("LoadeRxWSOutboundByTransmissionOutboundUid",
                         "@TransmissionOutboundUid", transmissionOutboundUid.ToString(),
                         "@TableName", "eRxWSlanleRiationHistoryMessage");

                    // A missing message is logged as an error and the method returns before any
                    // change, so nothing is saved.
                    if (eRxWSlanleRiationHistoryMessage == null)
                    {
                        Logging.LogError(
                            logger,
                            string.Format(
                                "{0} could not retrieve eRxWSlanleRiationHistoryMessage entry for TransmissionOutboundUid = '{1}'",
                                transactionName,
                                transmissionOutboundUid.ToString()));
                        return;
                    }

                    transmissionOutbound = Utils.GetTransmissionOutbound(objectContext, transmissionOutboundUid);
                    // A missing outbound entry is handled the same way, leaving the already loaded
                    // message unchanged.
                    if (transmissionOutbound == null)
                    {
                        Logging.LogError(
                            logger,
                            string.Format(
                                "{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.",
                                transactionName,
                                transmissionOutboundUid.ToString()));
                        return;
                    }
                    // RequestXML takes the outbound raw message on both success and failure.
                    eRxWSlanleRiationHistoryMessage.RequestXML = transmissionOutbound.RawMessage;
                    eRxWSlanleRiationHistoryMessage.Processed = (short)(eRxWSlanleRiationHistoryMessageBase.Processeds.Processed);
                    eRxWSlanleRiationHistoryMessage.LastProcessAttempt = DateTime.UtcNow;

                    // Success clears any earlier ProcessStatus, so a retry that succeeds removes
                    // the previous error text.
                    if (updateType == ProcessStatus.Success)
                    {
                        eRxWSlanleRiationHistoryMessage.ProcessStatus = null;
                    }
                    else
                    {
                        // On failure the outbound's LastError becomes the status. It is forwarded
                        // inbound only while the outbound status equals Loading.
                        eRxWSlanleRiationHistoryMessage.ProcessStatus = transmissionOutbound.LastError;
                        if (transmissionOutbound.Status.Equals(TransmissionOutbound.Statuss.Loading))
                        {
                            Utils.UpdateeRxWSInbound(dbContext, this.GetType().ToString(), eRxWSlanleRiationHistoryMessage, eRxWSlanleRiationHistoryMessage.ProcessStatus, logger);
                        }
                    }

                    // A single save commits RequestXML, the processed flag, the timestamp and the
                    // status together.
                    objectContext.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                // Errors are logged under the transaction name and not rethrown to the hook's
                // caller.
                Logging.LogException(logger, string.Format("Error occurs in{0}.", transactionName), exc);
            }
            finally
            {
                eRxWSlanleRiationHistoryMessage = null;
                transmissionOutbound = null;
            }
        }
    } // end of class, eRxWSeMedHxSender.
} // end of namespace, cyviRix.Framework.eRxWS.
