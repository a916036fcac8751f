/*
 * Completes the sender cycle for RX benefit messages. The overridden success and failure hooks
 * both call UpdateeRxEligibilityOutbound, which loads the benefit message and the
 * TransmissionOutbound for the uid inside one object context. It copies the outbound raw message
 * into RequestXML, which the benefit download processor later parses for the order number and
 * request date. It also stamps the message processed and sets ProcessStatus to null on success or
 * to the outbound's LastError on failure. Errors in this update are logged and never rethrown.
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
    public class eRxWSRXBenefitSender : eRxWSSender<eRxWSRXBenefitSender>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="eRxWSRXBenefitSender"/> class.
        /// </summary>
        public eRxWSRXBenefitSender()
        {
        }

        protected override void UpdateObjectsForFailure(
            IDBContext dbContext,
            Guid transmissionOutboundUid,
            Exception exception,
            log4net.ILog logger)
        {
            this.UpdateeRxEligibilityOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception, logger);
        }

        protected override void UpdateObjectsForSuccess(
            IDBContext dbContext,
            Guid transmissionOutboundUid,
            log4net.ILog logger)
        {
            this.UpdateeRxEligibilityOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Success, null, logger);
        }

        protected void UpdateeRxEligibilityOutbound(
            IDBContext dbContext,
            Guid transmissionOutboundUid,
            eRxWSSender<eRxWSRXBenefitSender>.ProcessStatus updateType,
            Exception exception,
            log4net.ILog logger)
        {
            string transactionName;

            // Names the object context and log entries, for example
            // "cyviRix.Framework.eRxWS.eRxWSRXBenefitSender:Failure".
            transactionName = string.Format("{0}:{1}", this.GetType().ToString(), updateType.ToString());
            eRxWSRXBenefitMessage eligibilityOutbound = null;
            TransmissionOutbound transmissionOutbound = null;
            try
            {
                using (ObjectContext objectContext = dbContext.GetObjectContext(transactionName))
                {
                    // Looked up by outbound uid and table name. A missing message or outbound is
                    // logged and the method returns without saving.
                    eligibilityOutbound = objectContext.FetchObjectGraph<eRxWSRXBenefitMessage>("LoadeRxWSOutboundByTransmissionOutboundUid",
                         "@TransmissionOutboundUid", transmissionOutboundUid.ToString(),
                         "@TableName", "eRxWSRXBenefitMessage");

                    if (eligibilityOutbound == null)
                    {
                        Logging.LogError(
                            logger,
                            string.Format(
                                "{0} could not retrieve eRxWSRXBenefitMessage entry for TransmissionOutboundUid = '{1}'",
                                transactionName,
                                transmissionOutboundUid.ToString()));
                        return;
                    }

                    transmissionOutbound = Utils.GetTransmissionOutbound(objectContext, transmissionOutboundUid);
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
                    // RequestXML is filled whatever the outcome, so the later download can read
                    // the request's order number and date.
                    eligibilityOutbound.RequestXML = transmissionOutbound.RawMessage;
                    eligibilityOutbound.Processed = (short)(eRxWSRXBenefitMessageBase.Processeds.Processed);
                    eligibilityOutbound.LastProcessAttempt = DateTime.UtcNow;

                    if (updateType == ProcessStatus.Success)
                    {
                        eligibilityOutbound.ProcessStatus = null;
                    }
                    else
                    {
                        // On failure the outbound's LastError becomes the status. When the
                        // outbound status is still Loading, that status is also forwarded inbound
                        // through Utils.UpdateeRxWSInbound.
                        eligibilityOutbound.ProcessStatus = transmissionOutbound.LastError;
                        if (transmissionOutbound.Status.Equals(TransmissionOutbound.Statuss.Loading))
                        {
                            Utils.UpdateeRxWSInbound(dbContext, this.GetType().ToString(), eligibilityOutbound, eligibilityOutbound.ProcessStatus, logger);
                        }
                    }

                    // One save persists RequestXML, the flag, the timestamp and the status
                    // together.
                    objectContext.SaveChanges();
                }
            }
            catch (Exception exc)
            {
                // Logged with the transaction name and not rethrown to the hook's caller.
                Logging.LogException(logger, string.Format("Error occurs in {0}.", transactionName), exc);
            }
            finally
            {
                eligibilityOutbound = null;
                transmissionOutbound = null;
            }
        }
    } // end of class, eRxWSRXBenefitSender.
} // end of namespace, cyviRix.Framework.eRxWS.
